/*
 * A Windows Forms window that lists EtherCAT NC axes in an ObjectListView, shows their live
 * position, velocity and alarm state, and writes enable, jog and clear-alarm coils for the checked
 * axes. The nested NCRegMonitor is handed to EthercatComm. Through it, the comms side asks which
 * registers to read (five per axis, built by GatherNCRegs) and hands back value snapshots, which
 * are queued under Locker. Every 500 ms the timer keeps only the newest snapshot, parses it into
 * each AxisInfo and redraws the rows. The axis list, the queue and the monitoring flag are static,
 * so every instance of the form shares them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BrightIdeasSoftware;
using PeltaRo.XDPLC.Plugins.Utility;

namespace EthercatParamsConfig.NC
{
    public class MultiAxisControl : Form, IMessageFilter
    {
        /// <summary>
        /// Upper limit on the number of axes, read by AxesInfo.CheckFull; while it stays 0,
        /// InitAxis and toolbtnAdd_Click add no axes.
        /// </summary>
        public static int AxisMaxNum;

        private IContainer components;
        private ToolStrip toolStrip1;
        private ToolStripButton toolbtnAdd;
        private ToolStripButton toolbtnDel;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel1;
        private Button btnClearalam;
        private Button btnRightInching;
        private Button btnLeftInching;
        private Button btnEnable;
        private ObjectListView olv;
        private ToolStripButton toolbtnsingle;
        private OLVColumn olvColumn1;
        private OLVColumn olvColumn2;
        private OLVColumn olvColumn3;
        private OLVColumn olvColumn4;
        private Timer timer1;
        private OLVColumn olvColumn6;

        private NCRegMonitor m_multimoni = new NCRegMonitor();
        private List<RegMonitorInfo> m_currentval = new List<RegMonitorInfo>();
        /// <summary>
        /// Per-axis offline parameter lists, kept index-aligned with m_axesInfo: adding and
        /// deleting an axis change both lists at the same position.
        /// </summary>
        public List<List<NCPara>> m_offlinevalues = new List<List<NCPara>>();

        private static AxesInfo m_axesInfo = new AxesInfo();
        private static readonly object Locker = new object();
        /// <summary>
        /// While false, the timer stops reading values, and FormatCell paints all value cells red
        /// to show the data is stale.
        /// </summary>
        private static bool _IsMonitor = true;
        private static Queue<List<RegMonitorInfo>> m_queue = new Queue<List<RegMonitorInfo>>();
        /// <summary>
        /// The order of these five registers sets the per-axis block layout: GatherNCRegs emits
        /// them in this order, and RefreshData reads offsets 0 to 4 of each block in the same
        /// order.
        /// </summary>
        private static readonly List<NCFunctionCommInfo.NCFuncRegisters> _func = new List<NCFunctionCommInfo.NCFuncRegisters>
        {
            NCFunctionCommInfo.NCFuncRegisters.Current_Pos,
            NCFunctionCommInfo.NCFuncRegisters.Set_Pos,
            NCFunctionCommInfo.NCFuncRegisters.Set_Velo,
            NCFunctionCommInfo.NCFuncRegisters.Error_Status,
            NCFunctionCommInfo.NCFuncRegisters.Error_Alarm
        };

        /// <summary>
        /// The timer starts before the monitor is registered, but values only arrive once
        /// EthercatComm calls back through m_multimoni; if RegisterMonitorNCRegs is null, nothing
        /// is ever queued and the rows keep their initial values.
        /// </summary>
        public MultiAxisControl(NCRegMonitor multimoni, List<List<NCPara>> offlinevalues)
        {
            InitializeComponent();
            m_multimoni = multimoni;
            m_offlinevalues = offlinevalues;
            InitOlv();
            InitAxis();
            timer1.Start();
            if (EthercatComm.RegisterMonitorNCRegs != null)
            {
                EthercatComm.RegisterMonitorNCRegs(m_multimoni);
            }
            this.CursorChanged += MultiAxisControl_CursorChanged;
        }

        /// <summary>
        /// Setting WaitCursor installs this form as an application message filter, so clicks are
        /// swallowed during a blocking coil write; any other cursor removes the filter again.
        /// </summary>
        public void MultiAxisControl_CursorChanged(object sender, EventArgs e)
        {
            if (this.Cursor == Cursors.WaitCursor)
            {
                Application.AddMessageFilter(this);
                return;
            }
            Application.RemoveMessageFilter(this);
        }

        public bool PreFilterMessage(ref Message m)
        {
            // Swallow left mouse button down, up and double-click while busy
            return m.Msg >= 513 && m.Msg <= 515;
        }

        private void InitOlv()
        {
            olv.GetColumn(0).AspectGetter = x => (x as AxisInfo).AxisName;
            olv.GetColumn(1).AspectGetter = x => (x as AxisInfo).ActualPos;
            olv.GetColumn(2).AspectGetter = x => (x as AxisInfo).SetpPos;
            olv.GetColumn(3).AspectGetter = x => (x as AxisInfo).SetpVelo;
            olv.GetColumn(4).AspectGetter = x => (x as AxisInfo).ErrorInfo;
            olv.CheckStateGetter = o => (o as AxisInfo).IsChecked ? CheckState.Checked : CheckState.Unchecked;
            // While btnEnable is green (axes enabled), the putter returns the opposite of the
            // requested state, which is the current state, and leaves IsChecked untouched, so the
            // set of enabled axes cannot change until they are disabled.
            olv.CheckStatePutter = (o, v) =>
            {
                if (btnEnable.BackColor == Color.Green)
                {
                    if (v == CheckState.Checked)
                    {
                        return CheckState.Unchecked;
                    }
                    if (v == CheckState.Unchecked)
                    {
                        return CheckState.Checked;
                    }
                }
                (o as AxisInfo).IsChecked = v == CheckState.Checked;
                RefreshUI();
                return v;
            };
            // Column 0 (the name) keeps its default colour. The error column turns red only when
            // IsError is set and Error is non-zero.
            olv.FormatCell += (sender, args) =>
            {
                if (args.Column.Index == 0)
                {
                    return;
                }
                AxisInfo axis = args.Model as AxisInfo;
                if (_IsMonitor)
                {
                    if (args.Column.Index == 4)
                    {
                        args.SubItem.ForeColor = axis.Error != 0 && axis.IsError ? Color.Red : Color.Black;
                        return;
                    }
                    args.SubItem.ForeColor = Color.Black;
                    return;
                }
                args.SubItem.ForeColor = Color.Red;
            };
            olv.CellToolTipShowing += (sender, e) =>
            {
                if (e.Column == null)
                {
                    return;
                }
                if (e.Column == e.ListView.GetColumn(4))
                {
                    e.Text = Utils.TooltipNewline((e.Model as AxisInfo).ErrorInfo);
                }
            };
        }

        /// <summary>
        /// Creates one axis per offline parameter list, stopping at AxisMaxNum; with 3 lists and a
        /// limit of 2, only Axis0 and Axis1 are created, and the third list stays in
        /// m_offlinevalues with no row.
        /// </summary>
        private void InitAxis()
        {
            m_axesInfo.Clear();
            for (int i = 0; i < m_offlinevalues.Count; i++)
            {
                if (m_axesInfo.CheckFull)
                {
                    break;
                }
                AxisInfo axis = new AxisInfo();
                axis.Init(m_axesInfo.Count);
                m_axesInfo.Add(axis);
            }
            RefreshUI();
        }

        /// <summary>
        /// Monitoring is suspended while the modal dialog is open. If the dialog invokes
        /// UpdateNCPara, m_offlinevalues is replaced with the list it passes.
        /// </summary>
        private void toolbtnsingle_Click(object sender, EventArgs e)
        {
            AxisInfo axis = olv.SelectedObject as AxisInfo;
            if (axis == null)
            {
                return;
            }
            SingleAxis single = new SingleAxis(m_axesInfo.IndexOf(axis), ref m_offlinevalues)
            {
                UpdateNCPara = para => m_offlinevalues = para
            };
            _IsMonitor = false;
            single.ShowDialog();
            _IsMonitor = true;
        }

        /// <summary>
        /// A checked row cannot be deleted. After removal, RefreshName renumbers the remaining
        /// rows, so deleting Axis1 of Axis0..Axis2 leaves Axis0 and Axis1.
        /// </summary>
        private void toolbtnDel_Click(object sender, EventArgs e)
        {
            int index = olv.SelectedIndex;
            if (index == -1)
            {
                return;
            }
            if (olv.SelectedItem.Checked)
            {
                return;
            }
            m_axesInfo.RemoveAt(index);
            m_offlinevalues.RemoveAt(index);
            m_axesInfo.RefreshName();
            RefreshUI();
            olv.SelectedIndex = 0;
        }

        private void toolbtnAdd_Click(object sender, EventArgs e)
        {
            if (m_axesInfo.CheckFull)
            {
                return;
            }
            AxisInfo axis = new AxisInfo();
            axis.Init(m_axesInfo.Count);
            m_axesInfo.Add(axis);
            m_offlinevalues.Add(new List<NCPara>());
            RefreshUI();
        }

        private void olv_DoubleClick(object sender, EventArgs e)
        {
            toolbtnsingle_Click(sender, e);
        }

        /// <summary>
        /// When monitoring is on, the steps run in order: take the newest snapshot, parse it into
        /// the shared axis list, then write the result back under the lock. The rows are redrawn
        /// even while monitoring is paused, which lets FormatCell show them red.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (_IsMonitor)
            {
                GetMonitorVal();
                AxesInfo items = GetMonitorItems();
                UpdateAxesParams(items);
                SetMonitorBuf(items);
            }
            olv.RefreshObjects(m_axesInfo);
        }

        /// <summary>
        /// enable is true when the button still has its default colour; the button then turns
        /// green, the header checkbox is locked, and true is written to each checked axis's Enable
        /// coil. A second click reverses all of this. With no checked axes, nothing changes.
        /// </summary>
        private void btnEnable_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            List<int> indexs = GetCheckedAxis();
            if (indexs.Count != 0)
            {
                bool enable = btnEnable.BackColor == SystemColors.Control;
                olvColumn1.HeaderCheckBoxDisabled = enable;
                olv.RenderNonEditableCheckboxesAsDisabled = enable;
                btnEnable.BackColor = btnEnable.BackColor == SystemColors.Control ? Color.Green : SystemColors.Control;
                WriteNCFuncReg(NCFunctionCommInfo.NCFuncRegisters.Enable, indexs, enable);
            }
            this.Cursor = Cursors.Arrow;
        }

        private void btnLeftInching_MouseUp(object sender, MouseEventArgs e)
        {
            List<int> indexs = GetCheckedAxis();
            if (indexs.Count == 0)
            {
                return;
            }
            WriteNCFuncReg(NCFunctionCommInfo.NCFuncRegisters.Left_Point_Move, indexs, false);
        }

        /// <summary>
        /// The jog coil is set on mouse down and cleared on mouse up, so the axis moves only while
        /// the button is held. The axes are re-read on release, so an axis checked in between also
        /// gets a false write.
        /// </summary>
        private void btnLeftInching_MouseDown(object sender, MouseEventArgs e)
        {
            List<int> indexs = GetCheckedAxis();
            if (indexs.Count == 0)
            {
                return;
            }
            WriteNCFuncReg(NCFunctionCommInfo.NCFuncRegisters.Left_Point_Move, indexs, true);
        }

        private void btnRightnching_MouseUp(object sender, MouseEventArgs e)
        {
            List<int> indexs = GetCheckedAxis();
            if (indexs.Count == 0)
            {
                return;
            }
            WriteNCFuncReg(NCFunctionCommInfo.NCFuncRegisters.Right_Point_Move, indexs, false);
        }

        private void btnRightnching_MouseDown(object sender, MouseEventArgs e)
        {
            List<int> indexs = GetCheckedAxis();
            if (indexs.Count == 0)
            {
                return;
            }
            WriteNCFuncReg(NCFunctionCommInfo.NCFuncRegisters.Right_Point_Move, indexs, true);
        }

        /// <summary>
        /// WriteNCFuncReg also clears each axis's Error_Status coil after the Clear_Alarm write.
        /// </summary>
        private void btnClearalam_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            List<int> indexs = GetCheckedAxis();
            if (indexs.Count != 0)
            {
                WriteNCFuncReg(NCFunctionCommInfo.NCFuncRegisters.Clear_Alarm, indexs, true);
            }
            this.Cursor = Cursors.Arrow;
        }

        private void RefreshUI()
        {
            olv.SetObjects(m_axesInfo);
        }

        /// <summary>
        /// Returns row positions, which double as axis numbers for register addressing because the
        /// rows are set in m_axesInfo order.
        /// </summary>
        private List<int> GetCheckedAxis()
        {
            List<int> indexs = new List<int>();
            for (int i = 0; i < olv.CheckedIndices.Count; i++)
            {
                indexs.Add(olv.CheckedIndices[i]);
            }
            return indexs;
        }

        /// <summary>
        /// Builds the expected register names for ax.Count axes and cuts them into five-register
        /// groups. An axis is refreshed only when all five names appear in the snapshot; a result
        /// with a null RegName counts as missing. RefreshData then indexes the snapshot's values by
        /// position, so the snapshot must follow GatherNCRegs order. For example, axis 2 reads
        /// values 10 to 14.
        /// </summary>
        private void UpdateAxesParams(AxesInfo ax)
        {
            List<List<RegMonitorInfo>> groups = new List<List<RegMonitorInfo>>();
            List<RegMonitorInfo> regs = GatherNCRegs(ax.Count);
            int groupCount = regs.Count / _func.Count;
            for (int i = 0; i < groupCount; i++)
            {
                groups.Add(regs.GetRange(i * _func.Count, _func.Count));
            }
            for (int i = 0; i < groupCount && i < ax.Count; i++)
            {
                List<RegMonitorInfo> group = groups[i];
                bool allPresent = group.TrueForAll(r =>
                {
                    RegMonitorInfo found = m_currentval.Find(item => item.RegName == r.RegName);
                    return found.RegName != null;
                });
                if (allPresent)
                {
                    List<string> val = new List<string>();
                    m_currentval.ForEach(item => val.Add(item.MoniValue));
                    ax[i].RefreshData(val, i);
                }
            }
        }

        /// <summary>
        /// Does nothing if no coil writer is registered. Otherwise each axis number is turned into
        /// its own coil address by OffsetRegAddr.
        /// </summary>
        private void WriteNCFuncReg(NCFunctionCommInfo.NCFuncRegisters func, List<int> indexs, bool val)
        {
            if (EthercatComm.WritePLCCoilValue == null)
            {
                return;
            }
            indexs.ForEach(index =>
            {
                string addr = NCFunctionCommInfo.OffsetRegAddr(func, index);
                EthercatComm.WritePLCCoilValue(addr, val);
            });
            if (func == NCFunctionCommInfo.NCFuncRegisters.Clear_Alarm)
            {
                indexs.ForEach(index =>
                {
                    string addr = NCFunctionCommInfo.OffsetRegAddr(NCFunctionCommInfo.NCFuncRegisters.Error_Status, index);
                    EthercatComm.WritePLCCoilValue(addr, false);
                });
            }
        }

        private void SetMonitorBuf(AxesInfo items)
        {
            lock (Locker)
            {
                for (int i = 0; i < items.Count && i < m_axesInfo.Count; i++)
                {
                    m_axesInfo[i] = items[i];
                }
            }
        }

        /// <summary>
        /// Returns the shared list itself under the lock, not a copy, so the caller and
        /// SetMonitorBuf work on the same objects.
        /// </summary>
        private static AxesInfo GetMonitorItems()
        {
            lock (Locker)
            {
                return m_axesInfo;
            }
        }

        /// <summary>
        /// Monitoring resumes only when the passed index is 1; any other value pauses it.
        /// </summary>
        public void SuspendTimer(int selectedIndex)
        {
            _IsMonitor = selectedIndex == 1;
        }

        public void StopTimer()
        {
            _IsMonitor = false;
            timer1.Stop();
        }

        private static List<RegMonitorInfo> GatherNCRegs()
        {
            return GatherNCRegs(GetMonitorItems().Count);
        }

        /// <summary>
        /// Emits registers axis by axis, with the _func order inside each axis: 2 axes give 10
        /// entries. The word count and DataType come from the type name in RegistersTypeDict, so a
        /// missing key or a name that is not a DataType member throws.
        /// </summary>
        private static List<RegMonitorInfo> GatherNCRegs(int count)
        {
            List<RegMonitorInfo> regs = new List<RegMonitorInfo>();
            List<int> axisNums = new List<int>();
            for (int i = 0; i < count; i++)
            {
                axisNums.Add(i);
            }
            axisNums.ForEach(num =>
            {
                _func.ForEach(f =>
                {
                    string typeName = NCFunctionCommInfo.RegistersTypeDict[f.ToString()];
                    RegMonitorInfo reg = new RegMonitorInfo
                    {
                        RegName = NCFunctionCommInfo.OffsetRegAddr(f, num),
                        WordCount = NCFunctionCommInfo.JugeTypeSize(typeName),
                        DataType = (DataType)Enum.Parse(typeof(DataType), typeName)
                    };
                    regs.Add(reg);
                });
            });
            return regs;
        }

        /// <summary>
        /// Called through NCRegMonitor.PutMoniVals; the lock keeps enqueueing and GetMonitorVal's
        /// draining from overlapping.
        /// </summary>
        private static void AddToQueue(List<RegMonitorInfo> vals)
        {
            lock (Locker)
            {
                m_queue.Enqueue(vals);
            }
        }

        /// <summary>
        /// Drains the whole queue but keeps only the last snapshot, so older readings that arrived
        /// between ticks are dropped.
        /// </summary>
        private void GetMonitorVal()
        {
            lock (Locker)
            {
                while (m_queue.Count > 0)
                {
                    m_currentval = m_queue.Dequeue();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The timer is set to 500 ms, and each button and toolbar item is wired
        /// to its handler here.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MultiAxisControl));
            toolStrip1 = new ToolStrip();
            toolbtnAdd = new ToolStripButton();
            toolbtnDel = new ToolStripButton();
            toolbtnsingle = new ToolStripButton();
            tableLayoutPanel1 = new TableLayoutPanel();
            panel1 = new Panel();
            btnClearalam = new Button();
            btnRightInching = new Button();
            btnLeftInching = new Button();
            btnEnable = new Button();
            olv = new ObjectListView();
            olvColumn1 = new OLVColumn();
            olvColumn2 = new OLVColumn();
            olvColumn3 = new OLVColumn();
            olvColumn4 = new OLVColumn();
            olvColumn6 = new OLVColumn();
            timer1 = new Timer(components);
            toolStrip1.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            panel1.SuspendLayout();
            ((ISupportInitialize)olv).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            toolStrip1.Items.AddRange(new ToolStripItem[] { toolbtnAdd, toolbtnDel, toolbtnsingle });
            resources.ApplyResources(toolStrip1, "toolStrip1");
            toolStrip1.Name = "toolStrip1";
            // 
            // toolbtnAdd
            // 
            toolbtnAdd.DisplayStyle = ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(toolbtnAdd, "toolbtnAdd");
            toolbtnAdd.Name = "toolbtnAdd";
            toolbtnAdd.Click += toolbtnAdd_Click;
            // 
            // toolbtnDel
            // 
            toolbtnDel.DisplayStyle = ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(toolbtnDel, "toolbtnDel");
            toolbtnDel.Name = "toolbtnDel";
            toolbtnDel.Click += toolbtnDel_Click;
            // 
            // toolbtnsingle
            // 
            toolbtnsingle.DisplayStyle = ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(toolbtnsingle, "toolbtnsingle");
            toolbtnsingle.Name = "toolbtnsingle";
            toolbtnsingle.Click += toolbtnsingle_Click;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(tableLayoutPanel1, "tableLayoutPanel1");
            tableLayoutPanel1.Controls.Add(panel1, 0, 1);
            tableLayoutPanel1.Controls.Add(olv, 0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.SetColumnSpan(panel1, 2);
            // 
            // panel1
            // 
            panel1.Controls.Add(btnClearalam);
            panel1.Controls.Add(btnRightInching);
            panel1.Controls.Add(btnLeftInching);
            panel1.Controls.Add(btnEnable);
            resources.ApplyResources(panel1, "panel1");
            panel1.Name = "panel1";
            // 
            // btnClearalam
            // 
            resources.ApplyResources(btnClearalam, "btnClearalam");
            btnClearalam.Name = "btnClearalam";
            btnClearalam.UseVisualStyleBackColor = true;
            btnClearalam.Click += btnClearalam_Click;
            // 
            // btnRightInching
            // 
            resources.ApplyResources(btnRightInching, "btnRightInching");
            btnRightInching.Name = "btnRightInching";
            btnRightInching.UseVisualStyleBackColor = true;
            btnRightInching.MouseDown += btnRightnching_MouseDown;
            btnRightInching.MouseUp += btnRightnching_MouseUp;
            // 
            // btnLeftInching
            // 
            resources.ApplyResources(btnLeftInching, "btnLeftInching");
            btnLeftInching.Name = "btnLeftInching";
            btnLeftInching.UseVisualStyleBackColor = true;
            btnLeftInching.MouseDown += btnLeftInching_MouseDown;
            btnLeftInching.MouseUp += btnLeftInching_MouseUp;
            // 
            // btnEnable
            // 
            resources.ApplyResources(btnEnable, "btnEnable");
            btnEnable.Name = "btnEnable";
            btnEnable.UseVisualStyleBackColor = true;
            btnEnable.Click += btnEnable_Click;
            // 
            // olv
            // 
            olv.AllColumns.Add(olvColumn1);
            olv.AllColumns.Add(olvColumn2);
            olv.AllColumns.Add(olvColumn3);
            olv.AllColumns.Add(olvColumn4);
            olv.AllColumns.Add(olvColumn6);
            olv.AlternateRowBackColor = Color.White;
            olv.CellEditUseWholeCell = false;
            olv.CheckBoxes = true;
            olv.Columns.AddRange(new ColumnHeader[] { olvColumn1, olvColumn2, olvColumn3, olvColumn4, olvColumn6 });
            tableLayoutPanel1.SetColumnSpan(olv, 2);
            olv.Cursor = Cursors.Default;
            resources.ApplyResources(olv, "olv");
            olv.FullRowSelect = true;
            olv.GridLines = true;
            olv.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            olv.HideSelection = false;
            olv.Name = "olv";
            olv.ShowGroups = false;
            olv.UnfocusedSelectedBackColor = SystemColors.Highlight;
            olv.UnfocusedSelectedForeColor = SystemColors.HighlightText;
            olv.UseCellFormatEvents = true;
            olv.UseCompatibleStateImageBehavior = false;
            olv.View = View.Details;
            olv.DoubleClick += olv_DoubleClick;
            // 
            // olvColumn1
            // 
            olvColumn1.HeaderCheckBox = true;
            resources.ApplyResources(olvColumn1, "olvColumn1");
            // 
            // olvColumn2
            // 
            resources.ApplyResources(olvColumn2, "olvColumn2");
            // 
            // olvColumn3
            // 
            resources.ApplyResources(olvColumn3, "olvColumn3");
            // 
            // olvColumn4
            // 
            resources.ApplyResources(olvColumn4, "olvColumn4");
            // 
            // olvColumn6
            // 
            resources.ApplyResources(olvColumn6, "olvColumn6");
            // 
            // timer1
            // 
            timer1.Interval = 500;
            timer1.Tick += timer1_Tick;
            // 
            // MultiAxisControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(tableLayoutPanel1);
            this.Controls.Add(toolStrip1);
            this.Name = "MultiAxisControl";
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            tableLayoutPanel1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            ((ISupportInitialize)olv).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Row model for one axis. The field values come only from RefreshData, except for the name
        /// and check state.
        /// </summary>
        public class AxisInfo
        {
            public string AxisName;
            public int ActualPos;
            public int SetpPos;
            public int SetpVelo;
            public bool IsError;
            public int Error;
            public bool IsChecked;

            /// <summary>
            /// A known alarm code with IsError set shows its text from AlarmInfoDict; code 0 or a
            /// clear IsError shows the localized no-error text; otherwise the raw number is shown,
            /// for example "7".
            /// </summary>
            public string ErrorInfo
            {
                get
                {
                    string info = NCFunctionCommInfo.AlarmInfoDict.ContainsKey(Error) && IsError
                        ? NCFunctionCommInfo.AlarmInfoDict[Error]
                        : (Error == 0 || !IsError ? Lang.Tr("无错误") : Error.ToString());
                    return info;
                }
            }

            public void Init(int index)
            {
                AxisName = string.Format("Axis{0}", index);
            }

            /// <summary>
            /// index selects the axis's five-value block. A non-numeric value makes int.Parse
            /// throw, and IsError is true only for the exact text "ON".
            /// </summary>
            public void RefreshData(List<string> val, int index)
            {
                ActualPos = int.Parse(val[index * _func.Count]);
                SetpPos = int.Parse(val[1 + index * _func.Count]);
                SetpVelo = int.Parse(val[2 + index * _func.Count]);
                IsError = val[3 + index * _func.Count] == "ON";
                Error = int.Parse(val[4 + index * _func.Count]);
            }
        }

        public class AxesInfo : List<AxisInfo>
        {
            public bool CheckFull
            {
                get { return Count >= AxisMaxNum; }
            }

            public void RefreshName()
            {
                int i = 0;
                // The captured counter increments per element, so names follow list order from
                // Axis0.
                ForEach(axis => axis.AxisName = string.Format("Axis{0}", i++));
            }
        }

        /// <summary>
        /// The adapter given to EthercatComm. It reads and writes the shared static monitoring
        /// flag, builds the register list for the current axis count, and queues returned values
        /// for the timer.
        /// </summary>
        public class NCRegMonitor : IRegComm
        {
            public bool IsMonitor
            {
                get { return _IsMonitor; }
                set { _IsMonitor = value; }
            }

            public List<RegMonitorInfo> GatherRegs()
            {
                return GatherNCRegs();
            }

            public void PutMoniVals(List<RegMonitorInfo> vals)
            {
                AddToQueue(vals);
            }
        }
    }
}
