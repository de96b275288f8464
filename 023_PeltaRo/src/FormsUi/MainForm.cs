namespace FormsUi
{
    using PlcEditor.Dialogs;
    using RuntimeSupport;

    /// <summary>
    /// The dialog's layout and behaviour come from SettingsDialog; only the designer-generated
    /// members are declared here.
    /// </summary>
    internal class MainForm : SettingsDialog
    {
        private System.ComponentModel.IContainer components;

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Required method for Designer support - do not modify
        //the contents of this method with the code editor.
        private void InitializeComponent()
        {
        }

        private System.Windows.Forms.TextBox messageTextBox;

        #endregion
    }
}
