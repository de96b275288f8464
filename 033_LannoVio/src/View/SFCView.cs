using System;
using System.Drawing;
using System.Windows.Forms;
using LannoVio.Control.UIAction;
using LannoVio.SFC;
using WinControl = System.Windows.Forms.Control;

namespace LannoVio.View
{
    /// <summary>
    /// The SFC editor: an 8-column grid over an SFCBlock. Keys and mouse set the ActionEnv flags
    /// and hand the view to UIAction.Action; cells are painted by HandleDGV.
    /// </summary>
    public class SFCView : UserControl
    {
        private SFCBlock sfcBlock;
        private double ratio = 1;
        private readonly Timer monitorTimer = new Timer { Interval = 500 };
        private readonly ToolTip toolTip = new ToolTip();

        public DataGridView DGV { get; }

        public bool IsComment { get; set; }

        public bool IsMonitor
        {
            get { return monitorTimer.Enabled; }
            set { monitorTimer.Enabled = value; DGV.Invalidate(); }
        }

        public double Ratio
        {
            get { return ratio; }
            set { ratio = value; Act(() => ActionEnv.IsResize_manual = true); }
        }

        /// <summary>The chart shown; a new block starts its edit history.</summary>
        public SFCBlock SFCBlock
        {
            get { return sfcBlock; }
            set
            {
                sfcBlock = value;
                if (sfcBlock != null)
                {
                    if (sfcBlock.PrimitiveTree == null) sfcBlock.PrimitiveTree = new Model.PrimitiveTree();
                    sfcBlock.ClearState();
                }
                Act(() => ActionEnv.IsResize_manual = true);
            }
        }

        public SFCView()
        {
            DGV = new DataGridView
            {
                Dock = DockStyle.Fill, ColumnCount = 8, RowCount = 81, ColumnHeadersVisible = false, RowHeadersVisible = false,
                AllowUserToAddRows = false, AllowUserToResizeRows = false, AllowUserToResizeColumns = false, ReadOnly = true,
                ShowCellToolTips = false, BackgroundColor = Color.White,
            };
            Controls.Add(DGV);
            DGV.CellPainting += (s, e) => { if (e.RowIndex >= 0 && e.ColumnIndex >= 0) HandleDGV.DrawCell(this, e); };
            DGV.CellClick += (s, e) => Act(() => ActionEnv.IsClickCell_manual = true);
            DGV.CellDoubleClick += (s, e) => Act(() => ActionEnv.IsDoubleClickCell_manual = true);
            DGV.CellMouseEnter += (s, e) =>
            {
                if (sfcBlock == null || e.RowIndex < 0 || e.ColumnIndex < 0) return;
                toolTip.SetToolTip(DGV, HandleDGV.GetCellToolTip(new Point(e.ColumnIndex, e.RowIndex), sfcBlock));
            };
            DGV.KeyDown += OnKeyDown;
            monitorTimer.Tick += (s, e) => { if (sfcBlock != null) { UIAction.MonitorProcess(sfcBlock); DGV.Invalidate(); } };
            Resize += (s, e) => Act(() => ActionEnv.IsResize_manual = true);
        }

        /// <summary>Sets one action flag and runs it.</summary>
        internal void Act(Action setFlag)
        {
            setFlag();
            try
            {
                UIAction.Action(this);
            }
            catch (Exception ex) when (ex.GetType() == typeof(Exception))
            {
                // An action that gives up throws a plain Exception (a cancelled number dialog) and
                // changes nothing: its flag is cleared so that the next click runs again. Other
                // faults go on to the caller.
                ActionEnv.InitManualState();
            }
            DGV.Invalidate();
        }

        /// <summary>Runs a drawing action by its name ("DrawStartNode", "DrawParallelEnter", "InsertRow"...).</summary>
        internal void Act(string action)
        {
            var p = typeof(ActionEnv).GetProperty("Is" + action + "_manual");
            if (p == null) throw new ArgumentException(action);
            Act(() => p.SetValue(null, true));
        }

        private void OnKeyDown(object sender, KeyEventArgs e)
        {
            ActionEnv.IsCtrlDown_auto = e.Control;
            switch (e.KeyCode)
            {
                case Keys.Delete: ActionEnv.IsDeleteDown_auto = true; break;
                case Keys.Insert: ActionEnv.IsInsertDown_auto = true; break;
                case Keys.C: ActionEnv.IsCDown_auto = true; break;
                case Keys.V: ActionEnv.IsVDown_auto = true; break;
                case Keys.X: ActionEnv.IsXDown_auto = true; break;
                case Keys.Z: ActionEnv.IsZDown_auto = true; break;
                case Keys.Y: ActionEnv.IsYDown_auto = true; break;
                default: ActionEnv.InitAutoState(); return;
            }
            UIAction.Action(this);
            ActionEnv.InitAutoState();
            DGV.Invalidate();
            e.Handled = true;
        }
    }
}
