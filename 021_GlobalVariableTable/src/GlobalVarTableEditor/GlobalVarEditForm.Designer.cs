using System.Windows.Forms;

namespace GlobalVarTableEditor
{
    /// <summary>Whether the dialog adds a table or edits one.</summary>
    internal enum EditMode
    {
        Add,
        Modify,
    }

    internal partial class GlobalVarEditForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.okButton = new Button();
            this.cancelButton = new Button();
            this.topPanel = new Panel();
            this.titleLabel = new Label();
            this.bottomPanel = new Panel();
            this.layoutTable = new TableLayoutPanel();
            this.downloadTextBox = new TextBox();
            this.topPanel.SuspendLayout();
            this.bottomPanel.SuspendLayout();
            this.layoutTable.SuspendLayout();
            this.SuspendLayout();
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.AutoSize = true;
            this.titleLabel.Text = this.Description;
            this.topPanel.Name = "topPanel";
            this.topPanel.Dock = DockStyle.Top;
            this.topPanel.Height = 28;
            this.topPanel.Controls.Add(this.titleLabel);
            this.downloadTextBox.Name = "downloadTextBox";
            this.downloadTextBox.Dock = DockStyle.Fill;
            this.layoutTable.Name = "layoutTable";
            this.layoutTable.Dock = DockStyle.Fill;
            this.layoutTable.ColumnCount = 1;
            this.layoutTable.RowCount = 1;
            this.layoutTable.Controls.Add(this.downloadTextBox, 0, 0);
            this.okButton.Name = "okButton";
            this.okButton.Text = "OK";
            this.okButton.DialogResult = DialogResult.OK;
            this.okButton.Dock = DockStyle.Right;
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Text = "Cancel";
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Dock = DockStyle.Right;
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Dock = DockStyle.Bottom;
            this.bottomPanel.Height = 30;
            this.bottomPanel.Controls.Add(this.okButton);
            this.bottomPanel.Controls.Add(this.cancelButton);
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(320, 120);
            this.Controls.Add(this.layoutTable);
            this.Controls.Add(this.bottomPanel);
            this.Controls.Add(this.topPanel);
            this.Name = "GlobalVarEditForm";
            this.Text = this.addressPrefix;
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.bottomPanel.ResumeLayout(false);
            this.layoutTable.ResumeLayout(false);
            this.layoutTable.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
