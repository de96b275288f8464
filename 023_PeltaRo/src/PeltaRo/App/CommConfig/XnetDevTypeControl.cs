/*
 * WinForms panel for picking a device type. The owner fills the drop-down with LoadDeviceTypes and
 * hands in the parameter object with InitForm. GetCommParams, as shown, returns null.
 * GetIsShowResult and SetIsShowResult hold a flag that starts true. The layout is one group box
 * holding a two-row table with a port-number row and a device-type row.
 */
using Support;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ParamsInterfaces;

namespace PeltaRo.App.CommConfig
{
    public class XnetDevTypeControl : UserControl, ILocalControlAPI
    {
        private XnetDevTypeParams commParams;
        private bool isShowResult = true;

        public XnetDevTypeControl()
        {
            InitializeComponent();

            //本地化接口
            LocalAPI();
        }

        internal void LoadDeviceTypes(List<Pairs.NameValuePair> appList)
        {
            // Clearing first makes each call replace the items rather than append to them; items
            // are NameValuePair objects, so the drop-down shows whatever their ToString returns.
            this.cmbDevType.Items.Clear();
            foreach (Pairs.NameValuePair item in appList)
            {
                this.cmbDevType.Items.Add(item);
            }
        }

        private void LocalAPI()
        {
        }

        public bool GetIsShowResult()
        {
            return isShowResult;
        }

        public void SetIsShowResult(bool isShow)
        {
            isShowResult = isShow;
        }

        #region 界面操作

        /// <summary>
        /// 界面初始化
        /// </summary>
        public void InitForm(CommParams commParams)
        {
            // The cast throws InvalidCastException if another CommParams subclass is passed; a
            // null argument is stored as null.
            this.commParams = (XnetDevTypeParams)commParams;
        }

        /// <summary>
        /// 获取整理后的通信参数（通过界面上的值）
        /// </summary>
        /// <returns></returns>
        public CommParams GetCommParams()
        {
            return null;
        }
        #endregion //界面操作

        private void btnLocalComAdd_Click(object sender, EventArgs e)
        {
           
        }

        private void btnLocalComRemove_Click(object sender, EventArgs e)
        {
           
        }

        #region 界面布局

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grpDevType;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private System.Windows.Forms.Label lblComNum;
        private System.Windows.Forms.Label lblDevType;
        private System.Windows.Forms.ComboBox cmbDevType;
        private System.Windows.Forms.Panel pnlComNum;
        private System.Windows.Forms.CheckBox chkLocalComAdd;
        private System.Windows.Forms.CheckBox chkLocalComRemove;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both rows are fixed at 30 pixels, the label column sizes to its text and the second
        /// column takes the rest; the add and remove check boxes are wired through Click to the two
        /// handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpDevType = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.lblComNum = new System.Windows.Forms.Label();
            this.lblDevType = new System.Windows.Forms.Label();
            this.cmbDevType = new System.Windows.Forms.ComboBox();
            this.pnlComNum = new System.Windows.Forms.Panel();
            this.chkLocalComAdd = new System.Windows.Forms.CheckBox();
            this.chkLocalComRemove = new System.Windows.Forms.CheckBox();
            this.grpDevType.SuspendLayout();
            this.tableLayoutPanel.SuspendLayout();
            this.pnlComNum.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpDevType
            // 
            this.grpDevType.Controls.Add(this.tableLayoutPanel);
            this.grpDevType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpDevType.Name = "grpDevType";
            this.grpDevType.TabStop = false;
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 2;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.Controls.Add(this.lblComNum, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.pnlComNum, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.lblDevType, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.cmbDevType, 1, 1);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 2;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            // 
            // lblComNum
            // 
            this.lblComNum.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblComNum.AutoSize = true;
            this.lblComNum.Name = "lblComNum";
            this.lblComNum.Text = "串口号";
            // 
            // lblDevType
            // 
            this.lblDevType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDevType.AutoSize = true;
            this.lblDevType.Name = "lblDevType";
            this.lblDevType.Text = "设备类型";
            // 
            // cmbDevType
            // 
            this.cmbDevType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbDevType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDevType.Name = "cmbDevType";
            // 
            // pnlComNum
            // 
            this.pnlComNum.Controls.Add(this.chkLocalComAdd);
            this.pnlComNum.Controls.Add(this.chkLocalComRemove);
            this.pnlComNum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlComNum.Name = "pnlComNum";
            // 
            // chkLocalComAdd
            // 
            this.chkLocalComAdd.AutoSize = true;
            this.chkLocalComAdd.Location = new System.Drawing.Point(3, 5);
            this.chkLocalComAdd.Name = "chkLocalComAdd";
            this.chkLocalComAdd.Text = "添加";
            this.chkLocalComAdd.Click += new System.EventHandler(this.btnLocalComAdd_Click);
            // 
            // chkLocalComRemove
            // 
            this.chkLocalComRemove.AutoSize = true;
            this.chkLocalComRemove.Location = new System.Drawing.Point(80, 5);
            this.chkLocalComRemove.Name = "chkLocalComRemove";
            this.chkLocalComRemove.Text = "移除";
            this.chkLocalComRemove.Click += new System.EventHandler(this.btnLocalComRemove_Click);
            // 
            // XnetDevTypeControl
            // 
            this.Controls.Add(this.grpDevType);
            this.Name = "XnetDevTypeControl";
            this.pnlComNum.ResumeLayout(false);
            this.pnlComNum.PerformLayout();
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            this.grpDevType.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion //界面布局
    }
}
