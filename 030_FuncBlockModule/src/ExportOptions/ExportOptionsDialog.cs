using System.Windows.Forms;

namespace ExportOptions
{
    /// <summary>A dialog with OK and Cancel buttons at the bottom right.</summary>
    internal class OptionsDialogBase : Form
    {
        protected Button button_Ok = new Button { Text = "OK", DialogResult = DialogResult.None };
        protected Button button_Cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };

        public OptionsDialogBase()
        {
            Controls.Add(button_Ok);
            Controls.Add(button_Cancel);
            AcceptButton = button_Ok;
            CancelButton = button_Cancel;
        }
    }

    /// <summary>Export / save options of a library.</summary>
    partial class ExportOptionsDialog : OptionsDialogBase
    {
        public ExportOptionsDialog()
        {
            InitializeComponent();
        }

        private void buttonOk_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void ExportOptionsDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
    }
}
