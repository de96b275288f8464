using System.Windows.Forms;

namespace IOConfig_V1.View
{
    partial class IOCfgForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码


        private TableLayoutPanel tableLayoutPanel;

        private System.Windows.Forms.Button okBtn;

        private System.Windows.Forms.Button cancelBtn;
        
        
        private System.Windows.Forms.Button SaveBtn;

        private System.Windows.Forms.Button LoadBtn;
       
        private IOCfgUseCtrl ioCfgUseCtrl;
        #endregion
    }
}
