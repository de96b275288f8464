namespace FuncBlockTreeDialogs
{
    /// <summary>Tree of a library's blocks and their attachments.</summary>
    partial class FuncBlockTreeForm : System.Windows.Forms.Form
    {
        public FuncBlockTreeForm()
        {
            InitializeComponent();
        }

        private void buttonModify_Click(object sender, System.EventArgs e)
        {
        }

        private void treeViewAttachments_NodeMouseClick(object sender, System.Windows.Forms.TreeNodeMouseClickEventArgs e)
        {
        }

        private void FuncBlockTreeForm_Load(object sender, System.EventArgs e)
        {
        }

        private void FuncBlockTreeForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
        }
    }
}
