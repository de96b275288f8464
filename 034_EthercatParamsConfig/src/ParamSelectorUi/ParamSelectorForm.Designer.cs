namespace ParamSelectorUi
{
    internal class ParamSelectorForm : System.Windows.Forms.Form
    {
        private string[] itemNames;

        public string SelectedName;

        public EthercatParamsConfig.Common.Func<string, System.Collections.Generic.List<ParamItemModel.DeviceNode>, bool> ValidateSelection;

        private System.ComponentModel.IContainer components;

        private BrightIdeasSoftware.TreeListView treeListView;

        private BrightIdeasSoftware.OLVColumn nameColumn;

        private System.Windows.Forms.TableLayoutPanel mainLayoutPanel;

        private System.Windows.Forms.TableLayoutPanel buttonLayoutPanel;

        private System.Windows.Forms.Button okButton;

        private System.Windows.Forms.Button cancelButton;
    }
}
