using System.Collections.Generic;
using System.Windows.Forms;
using UIPlugins.IOMonitor.Api;

namespace UIPlugins.IOMonitor.View
{
    /// <summary>
    /// Asks for a start register and a count; OK lets the API expand them into the signals to watch.
    /// </summary>
    public class RegisterForm : Form
    {
        private readonly IIOMonitorApi m_api;
        internal List<string> registers = new List<string>();
        internal TextBox textRegister = new TextBox { Left = 10, Top = 10, Width = 120 };
        internal NumericUpDown numCount = new NumericUpDown { Left = 140, Top = 10, Width = 60, Minimum = 1, Maximum = 1000, Value = 1 };
        internal Button btnOk = new Button { Text = "OK", Left = 40, Top = 45, DialogResult = DialogResult.OK };
        internal Button btnCancel = new Button { Text = "Cancel", Left = 125, Top = 45, DialogResult = DialogResult.Cancel };

        public RegisterForm(IIOMonitorApi api)
        {
            m_api = api;
            Text = "Register";
            ClientSize = new System.Drawing.Size(215, 80);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Controls.AddRange(new System.Windows.Forms.Control[] { textRegister, numCount, btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            FormClosing += RegisterForm_FormClosing;
        }

        private void RegisterForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult != DialogResult.OK)
                return;
            List<string> regs;
            if (m_api.CheckRegister(textRegister.Text.Trim(), (int)numCount.Value, out regs) && regs != null)
            {
                registers = regs;
                return;
            }
            e.Cancel = true;
            MessageBox.Show(this, Utility.Lang.Tr("错误的监控节点"), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
