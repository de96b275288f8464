using Support;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ParamsInterfaces;

namespace PeltaRo.App.CommConfig
{
    public class XnetFixIPControl : UserControl, ILocalControlAPI
    {
        private XnetFixIPParams commParams;
        private bool isShowResult = true;

        public XnetFixIPControl()
        {
            InitializeComponent();

#if DEBUG
            this.ipControl.IP = "192.168.0.3";
#endif

            //本地化接口
            LocalAPI();
       }

        private void LocalAPI()
        {
           this.lblIPAddress.Text = Support.LocalMultiLanguageHelper.MessageCommunicationSetIPAddress.MultiLanguageValue();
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
            this.commParams = (XnetFixIPParams)commParams;

            this.ipControl.IP = this.commParams.Ip;
        }

        /// <summary>
        /// 获取整理后的通信参数（通过界面上的值）
        /// </summary>
        /// <returns></returns>
        public CommParams GetCommParams()
        {
            XnetFixIPParams commParams = null;
            if (commParams == null)
            {
                commParams = this.commParams;
            }

            string ip = this.ipControl.IP;
            commParams.Ip = ip;


            return commParams;
        }
        #endregion //界面操作

        private void XnetFixIPControl_Load(object sender, EventArgs e)
        {
        }

        #region 界面布局

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grpFixIP;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private AddressInputs.AddressInputControl ipControl;
        private System.Windows.Forms.Label lblIPAddress;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.grpFixIP = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.ipControl = new AddressInputs.AddressInputControl();
            this.lblIPAddress = new System.Windows.Forms.Label();
            this.grpFixIP.SuspendLayout();
            this.tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpFixIP
            // 
            this.grpFixIP.Controls.Add(this.tableLayoutPanel);
            this.grpFixIP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpFixIP.Name = "grpFixIP";
            this.grpFixIP.TabStop = false;
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 2;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.Controls.Add(this.lblIPAddress, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.ipControl, 1, 0);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 1;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            // 
            // ipControl
            // 
            this.ipControl.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ipControl.Name = "ipControl";
            // 
            // lblIPAddress
            // 
            this.lblIPAddress.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblIPAddress.AutoSize = true;
            this.lblIPAddress.Name = "lblIPAddress";
            // 
            // XnetFixIPControl
            // 
            this.Controls.Add(this.grpFixIP);
            this.Name = "XnetFixIPControl";
            this.Load += new System.EventHandler(this.XnetFixIPControl_Load);
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            this.grpFixIP.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion //界面布局
    }
}
