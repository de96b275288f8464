namespace RuleCheckEditor
{
    /// <summary>How a block's signature dialog is opened.</summary>
    internal enum EditMode { New, Modify, View }

    /// <summary>Table of a block's parameters and rules.</summary>
    internal partial class RuleCheckForm : System.Windows.Forms.Form
    {
        public RuleCheckForm()
        {
            InitializeComponent();
        }

        private void toolStripMain_ItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
        {
        }

        private void toolStripBtnInsertParam_Click(object sender, System.EventArgs e)
        {
        }

        private void toolStripBtnDelParam_Click(object sender, System.EventArgs e)
        {
        }

        private void toolStripBtnMoveUp_Click(object sender, System.EventArgs e)
        {
        }

        private void toolStripBtnMoveDown_Click(object sender, System.EventArgs e)
        {
        }

        private void dataGridViewParam_CellFormatting(object sender, System.Windows.Forms.DataGridViewCellFormattingEventArgs e)
        {
        }

        private void dataGridViewParam_CellEndEdit(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
        }

        private void dataGridViewParam_CellBeginEdit(object sender, System.Windows.Forms.DataGridViewCellCancelEventArgs e)
        {
        }
    }
}
