/*
 * A WinForms window that lays out a parameter tree list with name and index columns, save and
 * refresh buttons, a tool strip with XML import, a combo box and a set-bit button, and a rich text
 * box for descriptions. The constructor builds all controls and then runs Init. Outside code
 * supplies behaviour through three public delegate fields, each of which stays null until a caller
 * assigns it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Interface;
using BrightIdeasSoftware;
using ParamItemModel;
using ConfigModel;

namespace ParamTreeUi
{
    internal class ParamTreeForm : Form
    {
        #region 成员

        /// <summary>
        /// 当前节点
        /// </summary>
        private ParamNode _TreeNode = null;

        /// <summary>
        /// Device description that goes with the current node; it starts null, so any code reading
        /// it must allow for that until a device is set.
        /// </summary>
        private DeviceNode _slaveDesc = null;

        /// <summary>
        /// 激活指定EtherCAT主站-轮询当前从站信息
        /// </summary>
        public Action<ConfigNode> ActivationMasterScanTool;

        /// <summary>
        /// 反激活指定EtherCAT主站-停止轮询当前从站信息
        /// </summary>
        public Action<ConfigNode> UnactivatedMasterScanTool;

        /// <summary>
        /// 获取指定文件的描述
        /// </summary>
        public EthercatParamsConfig.Common.Func<string, List<DeviceNode>, bool> GetTypeListDescFromInputXml;

        /// <summary>
        /// Container for designer-created components; it may stay null, which is why Dispose checks
        /// it before releasing it.
        /// </summary>
        private IContainer components;
        private SplitContainer splitContainer;
        private TreeListView paramTreeListView;
        private OLVColumn colSdoName;
        private OLVColumn colSdoIndex;
        private TableLayoutPanel buttonLayoutPanel;
        private Button btnSave;
        private Button btnRefresh;
        private ToolStrip toolStrip;
        private ToolStripButton btnImportXml;
        private ToolStripSeparator toolStripSeparator;
        private ToolStripLabel toolStripLabel;
        private ToolStripComboBox toolStripComboBox;
        private ToolStripButton btnSetBit;
        /// <summary>
        /// Protected rather than private, so derived forms can reach the description text box.
        /// </summary>
        protected RichTextBox descRichTextBox;

        #endregion
        #region 构造函数&Init操作&过程函数

        /// <summary>
        /// 初始化
        /// </summary>
        public ParamTreeForm()
        {
            // InitializeComponent runs first so the controls already exist when Init runs.
            InitializeComponent();
            Init();
        }

        public void InitNode(ParamNode node, DeviceNode slaveDesc)
        {
        }

        private void Init()
        {
        }

        private void InitTreeView()
        {
        }

        #endregion

        #region Main button func

        private void SaveParams_Click(object sender, System.EventArgs e)
        {
        }

        private void RefreshParams_Click(object sender, System.EventArgs e)
        {
        }

        private void ShowNode(ParamNode node)
        {
        }

        private void ReloadView()
        {
        }

        private void ResetView()
        {
        }

        private void UpdateButtons()
        {
        }

        private void UpdateStatus()
        {
        }

        private void ShowBitCorrect(ConfigNode node)
        {
        }

        private void FillRichText(RichTextBox box, string text, string compareText)
        {
        }

        private void MapInputSdo()
        {
        }

        private void InvertActiveLowBits()
        {
        }

        private void ImportXml_Click(object sender, System.EventArgs e)
        {
        }

        private void SetBit_Click(object sender, System.EventArgs e)
        {
        }

        #endregion

        #region EtherCAT主站库调用接口

        private void ExportPowerLossData_Click(object sender, System.EventArgs e)
        {
        }

        private void ImportPowerLossData_Click(object sender, System.EventArgs e)
        {
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit Dispose call (disposing true) and
            // only if the container was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Form cleanup runs in every case, including finalizer-driven calls where
            // disposing is false.
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
        }

        /// <summary>
        /// Static, so this tooltip handler works only from its sender and event arguments and never
        /// touches form state.
        /// </summary>
        private static void ParamTreeListView_CellToolTipShowing(object sender, ToolTipShowingEventArgs e)
        {
        }
    }
}
