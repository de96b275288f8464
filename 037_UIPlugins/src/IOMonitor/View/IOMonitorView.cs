/*
 * Hosts the register monitor panel: a grid whose frozen first column lists registers and whose
 * other columns show each register's level history, with a toolbar above it. Most toolbar clicks,
 * the resize event and each refresh tick set one ActionEnv flag and then call
 * UIAction.Action(this), so the flag must be set before that call. Cell painting goes to
 * HandleDgv, and timer1 keeps invalidating the grid so the waveforms are redrawn. Register data
 * lives in Data and is saved or loaded as XML or binary through SaveConfig and OpendConfig.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using UIPlugins.IOMonitor.Api;
using UIPlugins.IOMonitor.Model;
using UIPlugins.IOMonitor.Control;
using UIPlugins.Utility;

namespace UIPlugins.IOMonitor.View
{
    public partial class IOMonitorView : UserControl
    {
        #region 描述
        /// <summary>
        /// 设置寄存器电平值
        /// 读IO口寄存器
        /// 更改监视模式
        /// </summary>

        #endregion

        #region 成员变量
        private bool m_isMonitor = false;
        /// <summary>
        /// Samples shown per waveform column, kept within 1 to 10 by the Ratio setter.
        /// </summary>
        private int m_ratio = 1;
        #endregion

        #region 成员属性

        /// <summary>
        /// 监视器状态
        /// </summary>
        public bool IsMonitor
        {
            get { return m_isMonitor; }
            // Keeps the toolbar button's checked state and the 300 ms refresh timer in step with
            // the flag; in this class only this setter starts or stops the refresh timer.
            set 
            { 
                m_isMonitor = value;
                TSB_Monitor.Checked = m_isMonitor;
                if (m_isMonitor)
                {
                    T_RefreshReg.Enabled = true;
                }
                else
                {
                    T_RefreshReg.Enabled = false;
                }
            }
        }

        /// <summary>
        /// 缩放比例
        /// </summary>
        internal int Ratio
        {
            get { return m_ratio; }
            set
            {
                // Values outside 1..10 are dropped without error, so zooming past either end
                // leaves the ratio unchanged.
                if ((value > 0)&&(value < 11))
                    m_ratio = value;
            }
        }

        //更改监视状态
        public delegate void ChangeMonitorEventHandler();
        /// <summary>
        /// The monitor button only raises this event and never changes IsMonitor itself, so the
        /// button's checked state changes only when a handler sets IsMonitor.
        /// </summary>
        public event ChangeMonitorEventHandler ChangeMonitorEvent;

        #endregion

        #region 主视图数据
        /// <summary>
        /// 主视图数据
        /// </summary>
        internal MonitorData Data { get; set; }

        /// <summary>
        /// 调用的Api
        /// </summary>
        internal IIOMonitorApi MonitorApi { get; private set; }
        #endregion

        #region 主视图操作
        /// <summary>
        /// 构造函数
        /// </summary>
        public IOMonitorView()
        {
            // InitializeComponent must run first because SetDoubleBuff and InitDgv reach into
            // dataGridView1, and InitDgv indexes Rows[0], so the grid must already hold a row.
            InitializeComponent();
            SetDoubleBuff();
            Lang.Init();
            InitDgv();
            ActionEnv.InitManualEnv();
            Data = new MonitorData();
        }
        /// <summary>
        /// 初始化API
        /// </summary>
        /// <param name="ioMonitorApi"></param>
        public void InitApi(IIOMonitorApi ioMonitorApi)
        {
            MonitorApi = ioMonitorApi;
        }

        #endregion

        #region 界面UI操作
        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitDgv()
        {
            dataGridView1.Rows[0].Resizable = DataGridViewTriState.False;
            dataGridView1.Columns[0].Frozen = true;
            dataGridView1.AllowUserToOrderColumns = true;
        }
        /// <summary>
        /// 双缓冲
        /// </summary>
        private void SetDoubleBuff()
        {
            this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();

            Type dgvType = dataGridView1.GetType();
            // DataGridView.DoubleBuffered is protected, so reflection with NonPublic is used to
            // switch it on from outside, cutting flicker from the frequent invalidations.
            PropertyInfo pi = dgvType.GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic);
            pi.SetValue(dataGridView1, true, null);
        }

        #region ToolBox
        private void TSB_Add_Click(object sender, EventArgs e)
        {
            // The flag tells UIAction.Action which operation to run; the other toolbar, resize and
            // tick handlers follow the same set-flag-then-call pattern.
            ActionEnv.AddRegister_manual = true;
            UIAction.Action(this);
        }

        private void TSB_Change_Click(object sender, EventArgs e)
        {
            ActionEnv.ChangeRegister_manual = true;
            UIAction.Action(this);
        }

        private void TSB_Delete_Click(object sender, EventArgs e)
        {
            ActionEnv.DeleteRegister_manual = true;
            UIAction.Action(this);
        }

        private void TSB_DeleteAll_Click(object sender, EventArgs e)
        {
            ActionEnv.DeleteAllRegisters_manual = true;
            UIAction.Action(this);
        }

        private void TSB_MoveUp_Click(object sender, EventArgs e)
        {
            ActionEnv.MoveUpRegister_manual = true;
            UIAction.Action(this);
        }

        private void TSB_MoveDown_Click(object sender, EventArgs e)
        {
            ActionEnv.MoveDownRegister_manual = true;
            UIAction.Action(this);
        }

        private void TSB_Topper_Click(object sender, EventArgs e)
        {
            ActionEnv.TopperRegister_manual = true;
            UIAction.Action(this);
        }

        private void TSB_Bottom_Click(object sender, EventArgs e)
        {
            ActionEnv.BottomRegister_manual = true;
            UIAction.Action(this);
        }

        private void TSB_ZoomIn_Click(object sender, EventArgs e)
        {
            // Fewer samples per column shows more detail; at 1 the setter rejects 0 and nothing
            // changes.
            this.Ratio= this.Ratio- 1;
        }

        private void TSB_ZoomOut_Click(object sender, EventArgs e)
        {
            // More samples per column compresses the view, up to the limit of 10.
            this.Ratio= this.Ratio+ 1;
        }
        #endregion

        private void IOMonitorView_Resize(object sender, EventArgs e)
        {
            ActionEnv.Resize_manual = true;
            UIAction.Action(this);
        }

        private void ChangeMonitor()
        {
            // With no subscriber the click does nothing.
            if (ChangeMonitorEvent == null) return;
            ChangeMonitorEvent();
        }
        private void TSB_Monitor_Click(object sender, EventArgs e)
        {
            ChangeMonitor();
        }

        private void T_RefreshReg_Tick(object sender, EventArgs e)
        {
            // Runs every 300 ms while IsMonitor is true, asking the action layer to refresh the
            // registers.
            ActionEnv.RefreshRegister_manual = true;
            UIAction.Action(this);
        }

        private void TSB_ClearHis_Click(object sender, EventArgs e)
        {
            ActionEnv.ClearHis_manual = true;
            UIAction.Action(this);
        }

        private void dataGridView1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            HandleDgv.CellPainting(this, e);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Repaints the grid on every tick, whether or not monitoring is on, so CellPainting
            // redraws the cells from the current data.
            dataGridView1.Invalidate();
        }
        #endregion

        #region 配置处理
        /// <summary>
        /// 导出项目配置
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public bool SaveConfig(string path,bool isXml)
        {
            try
            {
                // Any exception from saving is swallowed and reported only as false, so the caller
                // cannot tell which failure happened.
                if (isXml)
                    Data.SaveProjectXml(path);
                else
                    Data.SaveProjectBin(path);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 载入项目配置
        /// </summary>
        /// <param name="path"></param>
        public bool OpendConfig(string path,bool isXml)
        {
            try
            {
                // Unlike saving, loading is handed the view itself; any failure likewise returns
                // false.
                if (isXml)
                    Data.OpenProjectXml(this, path);
                else
                    Data.OpenProjectBin(this, path);
            }
            catch
            {
                return false;
            }
            return true;
        }
        #endregion

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 0 holds the register names, so a double-click there goes to NotRegLvl with
            // the cell arguments, while any other column goes to ChangeRegister.
            if (e.ColumnIndex == 0)
            {
                HandleRegister.NotRegLvl(this,e);
            }
            else
            {
                HandleRegister.ChangeRegister(this);
            }
        }
    }
}
