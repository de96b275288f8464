using System.Windows.Forms;

namespace PIDLib.WindowsForm
{
    /// <summary>Message boxes of the PID library.</summary>
    public static class MessageBox
    {
        public static void ShowWarningMessage(string message)
        {
            System.Windows.Forms.MessageBox.Show(message, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}

namespace PIDLib.WindowsForm.FuncHelper { }
