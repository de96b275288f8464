/*
 * A WinForms window with a single-column tree list and two buttons arranged in nested table
 * layouts. It also holds a private text-parameter array, a public file-path string and a public
 * delegate field. The constructor creates the controls before running Init.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Interface;
using BrightIdeasSoftware;
using ParamItemModel;

namespace SlaveSelectUi
{
    internal class SlaveSelectForm : Form
    {
        #region 成员
        /// <summary>
        /// 文本参数
        /// </summary>
        private string[] _textParams = null;

        /// <summary>
        /// 错误描述文件
        /// </summary>
        public string XmlDescFile = null;

        public EthercatParamsConfig.Common.Func<string, List<DeviceNode>, bool> GetTypeListDescFromInputXml;

        private IContainer components;
        private TreeListView treeListView1;
        private OLVColumn olvColumn6;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private Button brightIconButton3;
        private Button brightIconButton5;
        #endregion
        #region 构造函数&Init操作&过程函数
        /// <summary>
        /// 初始化
        /// </summary>
        public SlaveSelectForm()
        {
            InitializeComponent();
            Init();
        }


        private void Init()
        {
        }

        private void brightIconButton5_Click(object sender, EventArgs e)
        {
        }

        #endregion

        /// <summary>
        /// Designer components are released only when disposing is true and the container exists,
        /// while the base Form always runs its own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
        }
    }
}
