using System;
using System.Linq;
using System.Windows.Forms;

namespace EthercatParamsConfig.Oscilloscope.Trigger
{
    /// <summary>
    /// Trigger panel of the oscilloscope: lists the triggers (checked = enabled), sets where the trigger point sits
    /// on the page, and marks the samples where the triggers fire.
    /// </summary>
    public class Triggerview : UserControl
    {
        public event Action<double> TriggerPosition;

        private TriggerInfos m_triggers = new TriggerInfos();
        private readonly CheckedListBox m_list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
        private readonly NumericUpDown m_position = new NumericUpDown { Dock = DockStyle.Bottom, Minimum = 0, Maximum = 100, Value = 12.5m, DecimalPlaces = 1 };
        private bool m_refreshing;

        public Triggerview()
        {
            Controls.Add(m_list);
            Controls.Add(m_position);
            m_list.ItemCheck += (s, e) =>
            {
                if (!m_refreshing && e.Index >= 0 && e.Index < m_triggers.Count)
                    m_triggers[e.Index].Enable = e.NewValue == CheckState.Checked;
            };
            m_position.ValueChanged += (s, e) => TriggerPosition?.Invoke((double)m_position.Value / 100);
        }

        public void RefreshUI(TriggerInfos triggers)
        {
            m_triggers = triggers ?? new TriggerInfos();
            m_refreshing = true;
            m_list.Items.Clear();
            foreach (TriggerInfo t in m_triggers)
            {
                m_list.Items.Add(String.Format("{0} {1} {2} {3}", t.ChannelName, t.Reltype, t.Threshold, t.IsAnd ? "AND" : "OR"), t.Enable);
            }
            m_refreshing = false;
        }

        /// <summary>The channels changed: triggers of channels no longer shown are dropped.</summary>
        public void RefreshUI(OscChannelConfigs channels)
        {
            if (channels != null)
                m_triggers.RemoveAll(t => !channels.Exists(c => c.Target != null && c.Target.Exists(v => v.Addr == t.ChannelName)));
            RefreshUI(m_triggers);
        }

        public void RefreshUiByEnable(bool enable)
        {
            m_list.Enabled = enable;
            m_position.Enabled = enable;
        }

        /// <summary>
        /// Runs the triggers of each channel over its new samples and records the first firing position as the
        /// channel's stop (or restart) display point.
        /// </summary>
        public void FilteringData(ref OScopeDatas datas)
        {
            foreach (OScopeData data in datas)
            {
                var triggers = m_triggers.FindAll(t => t.ChannelName == data.VarName);
                if (triggers.Count == 0 || data.Datas == null)
                    continue;
                DataHandle.TriggerCheck(data.Datas, triggers);
                int pos = DataHandle.TrigPosition(triggers);
                if (pos < 0)
                    continue;
                if (triggers.Any(t => t.TriggerPosition == pos && t.Action == TriggerAction.ReStartDisplay))
                    data.ReStartDisplay = pos;
                else
                    data.StopDisplay = pos;
            }
        }
    }
}
