using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EthercatParamsConfig.COEOnline;
using EthercatParamsConfig.IOMapping;
using EthercatParamsConfig.UIStartupParams;

namespace EthercatParamsConfig.EthercatConfig
{
    /// <summary>
    /// Settings panel of the selected slave: tabs General (shift time, watchdog), PDO (assignment of the
    /// device's PDOs), Startup (start-up parameters), IO mapping (tab 3) and CoE online (tab 4).
    /// </summary>
    public class EthercatConfig_view : UserControl
    {
        public event Action<EthercatDevParams> InitEvent;

        internal readonly TabControl Tabs = new TabControl { Dock = DockStyle.Fill };
        internal readonly NumericUpDown ShiftTime = new NumericUpDown { Left = 120, Top = 10, Width = 120, Maximum = int.MaxValue };
        internal readonly NumericUpDown SmWatchDog = new NumericUpDown { Left = 120, Top = 40, Width = 120, Maximum = int.MaxValue };
        internal readonly CheckedListBox Pdos = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
        internal readonly StartupParamsForm StartupForm = new StartupParamsForm();
        internal readonly IOMappingForm IOMapForm = new IOMappingForm();
        internal readonly COEOnlineForm CoeForm = new COEOnlineForm();

        private EthercatSlaveDevParam m_slave;
        private EthercatDevParams m_devs;
        private List<PdoInfo> m_pdos = new List<PdoInfo>();
        private bool m_refreshing;
        private bool m_editable = true;

        public EthercatConfig_view()
        {
            TabPage general = new TabPage("General");
            general.Controls.Add(new Label { Text = "ShiftTime", Left = 10, Top = 12, Width = 100 });
            general.Controls.Add(ShiftTime);
            general.Controls.Add(new Label { Text = "SmWatchDog", Left = 10, Top = 42, Width = 100 });
            general.Controls.Add(SmWatchDog);
            TabPage pdo = new TabPage("PDO");
            pdo.Controls.Add(Pdos);
            Tabs.TabPages.Add(general);
            Tabs.TabPages.Add(pdo);
            Tabs.TabPages.Add(Host(StartupForm, "Startup"));
            Tabs.TabPages.Add(Host(IOMapForm, "IOMapping"));
            Tabs.TabPages.Add(Host(CoeForm, "CoE Online"));
            Controls.Add(Tabs);

            ShiftTime.ValueChanged += (s, e) => { if (!m_refreshing && m_slave != null) m_slave.GeneralParams.ShiftTime = (int)ShiftTime.Value; };
            SmWatchDog.ValueChanged += (s, e) => { if (!m_refreshing && m_slave != null) m_slave.GeneralParams.SmWatchDog = (int)SmWatchDog.Value; };
            Pdos.ItemCheck += (s, e) =>
            {
                if (m_refreshing || m_slave == null) return;
                PdoInfo p = m_pdos[e.Index];
                PdoParams list = m_slave.AllPdoParams.GetPdoList(p);
                // Rx PDOs go to SM2, Tx PDOs to SM3
                list.Assgin(list.IndexOf(p), list == m_slave.AllPdoParams.RxPdos ? 2 : 3, e.NewValue == CheckState.Checked);
                BeginInvokeIfCreated(RefreshPdos);
            };
            Tabs.SelectedIndexChanged += (s, e) =>
            {
                IOMapForm.SuspendTimer(Tabs.SelectedIndex);
                CoeForm.SuspendTimer(Tabs.SelectedIndex);
                if (Tabs.SelectedIndex == 3 && m_slave != null)
                    IOMapForm.RefreshUI(m_slave, m_devs.SlaveDevs, true);
            };
        }

        private void BeginInvokeIfCreated(Action a)
        {
            if (IsHandleCreated) BeginInvoke(a); else a();
        }

        private static TabPage Host(Form f, string text)
        {
            TabPage page = new TabPage(text);
            Panel p = new Panel { Dock = DockStyle.Fill };
            page.Controls.Add(p);
            UIUtils.DockToPanel(f, p);
            return page;
        }

        public bool Editable
        {
            get { return m_editable; }
            set
            {
                m_editable = value;
                foreach (TabPage p in Tabs.TabPages)
                    foreach (Control c in p.Controls)
                        c.Enabled = value;
            }
        }

        public void RefreshUI(EthercatSlaveDevParam slave, EthercatDevParams devs)
        {
            m_slave = slave;
            m_devs = devs;
            m_refreshing = true;
            if (slave.GeneralParams == null) slave.GeneralParams = new GeneralParams();
            ShiftTime.Value = Math.Max(0, slave.GeneralParams.ShiftTime);
            SmWatchDog.Value = Math.Max(0, slave.GeneralParams.SmWatchDog);
            m_refreshing = false;
            RefreshPdos();
            if (slave.Name != null && slave.Name.Contains("lack of xml:"))
                return;
            if (slave.StartupParams == null) slave.StartupParams = new StartupParams();
            if (slave.IOMapParams == null) slave.IOMapParams = new IOMapParams();
            StartupForm.RefreshUI(slave.FastDictInfo, slave.StartupParams);
            IOMapForm.RefreshUI(slave, devs.SlaveDevs, true);
            CoeForm.RefreshUI(slave, devs.MasterDev.GeneralTimeout == null ? 0 : devs.MasterDev.GeneralTimeout.COETimeout, DictionaryInfoTree.PdoMapFilter.All);
        }

        private void RefreshPdos()
        {
            m_refreshing = true;
            Pdos.Items.Clear();
            m_pdos = new List<PdoInfo>();
            if (m_slave != null && m_slave.AllPdoParams != null)
            {
                if (m_slave.AllPdoParams.RxPdos != null) m_pdos.AddRange(m_slave.AllPdoParams.RxPdos);
                if (m_slave.AllPdoParams.TxPdos != null) m_pdos.AddRange(m_slave.AllPdoParams.TxPdos);
            }
            m_pdos.ForEach(p => Pdos.Items.Add(p.Index + " " + p.Name, p.IsAssign));
            m_refreshing = false;
        }

        /// <summary>
        /// The tree's slave count after a delete, or 0/1 for a placeholder/described slave on selection: the
        /// settings are cleared and locked only when no (editable) slave is left.
        /// </summary>
        public void DeleteEvent(int devNum)
        {
            if (devNum == 0)
            {
                Pdos.Items.Clear();
                m_slave = null;
                Editable = false;
            }
        }

        /// <summary>Asks the host panel to rebuild from the given parameters.</summary>
        public void RaiseInit(EthercatDevParams devs)
        {
            InitEvent?.Invoke(devs);
        }

        public void StopThread()
        {
            IOMapForm.StopTimer();
            CoeForm.StopTimer();
        }
    }
}
