using System;
using System.Windows.Forms;
using ZedGraph;

namespace EthercatParamsConfig.Oscilloscope.Chart
{
    /// <summary>
    /// ZedGraph control of the oscilloscope chart: raises DrawCursor after each paint, offers "导出数据" and
    /// "还原至原始缩放比例" in the context menu, and stops zoom/pan while a cursor is being moved.
    /// </summary>
    public class ZedGraphControlEx : ZedGraphControl
    {
        public event EventHandler DrawCursor;
        public event EventHandler ExportData;
        public event EventHandler ResetScale;

        private bool m_isEnableMoveCursor;
        private bool[] m_saved;

        public ZedGraphControlEx()
        {
            ContextMenuBuilder += (sender, menu, pt, state) =>
            {
                menu.Items.Add(new ToolStripMenuItem("导出数据", null, (s, e) => ExportData?.Invoke(this, EventArgs.Empty)));
                menu.Items.Add(new ToolStripMenuItem("还原至原始缩放比例", null, (s, e) => ResetScale?.Invoke(this, EventArgs.Empty)));
            };
        }

        /// <summary>While true the mouse drags a cursor: zooming and panning are off.</summary>
        public bool IsEnableMoveCursor
        {
            get { return m_isEnableMoveCursor; }
            set
            {
                if (value == m_isEnableMoveCursor) return;
                m_isEnableMoveCursor = value;
                if (value)
                {
                    m_saved = new[] { IsEnableHZoom, IsEnableVZoom, IsEnableHPan, IsEnableVPan };
                    IsEnableHZoom = IsEnableVZoom = IsEnableHPan = IsEnableVPan = false;
                }
                else if (m_saved != null)
                {
                    IsEnableHZoom = m_saved[0]; IsEnableVZoom = m_saved[1]; IsEnableHPan = m_saved[2]; IsEnableVPan = m_saved[3];
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            DrawCursor?.Invoke(this, e);
        }
    }
}
