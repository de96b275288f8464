namespace ParamEditorUi
{
    internal class ParamEditorForm : System.Windows.Forms.Form
    {
        private ConfigModel.ParamNode currentTreeNode;

        private ParamItemModel.DeviceNode currentDevice;

        public System.Action<ConfigModel.ConfigNode> ParamSaved;

        public System.Action<ConfigModel.ConfigNode> ParamDeleted;

        public EthercatParamsConfig.Common.Func<string, System.Collections.Generic.List<ParamItemModel.DeviceNode>, bool> ValidateParams;

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.SplitContainer splitContainer;

        private BrightIdeasSoftware.TreeListView paramTreeListView;

        private BrightIdeasSoftware.OLVColumn nameColumn;

        private BrightIdeasSoftware.OLVColumn valueColumn;

        private System.Windows.Forms.TableLayoutPanel buttonLayoutPanel;

        private System.Windows.Forms.Button okButton;

        private System.Windows.Forms.Button cancelButton;

        private System.Windows.Forms.ToolStrip toolStrip;

        private System.Windows.Forms.ToolStripButton firstToolStripButton;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;

        private System.Windows.Forms.ToolStripLabel toolStripLabel;

        private System.Windows.Forms.ToolStripComboBox toolStripComboBox;

        private System.Windows.Forms.ToolStripButton secondToolStripButton;

        protected System.Windows.Forms.RichTextBox detailsTextBox;
    }
}
