using System.Windows.Forms;

namespace PlcEditor.Dialogs
{
    /// <summary>
    /// The base of the program's settings dialogs: a fixed dialog shown centred on its owner.
    /// </summary>
    internal class SettingsDialog : Form
    {
        public SettingsDialog()
        {
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
        }
    }
}
