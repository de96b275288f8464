using System.Windows.Forms;

namespace LannoVio.View
{
    /// <summary>Asks for a new number of a step ("S") or condition ("J"); OK gives it in NodeNum.</summary>
    public class NodeInfoDialog : Form
    {
        internal readonly NumericUpDown numBox = new NumericUpDown { Left = 40, Top = 10, Width = 90, Minimum = 0, Maximum = 99999 };
        internal readonly Button okBtn = new Button { Text = "OK", Left = 10, Top = 45, DialogResult = DialogResult.OK };
        internal readonly Button cancelBtn = new Button { Text = "Cancel", Left = 95, Top = 45, DialogResult = DialogResult.Cancel };

        public NodeInfoDialog(string nodeType, int num)
        {
            Text = nodeType;
            ClientSize = new System.Drawing.Size(180, 80);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            numBox.Value = num;
            Controls.Add(new Label { Text = nodeType, Left = 10, Top = 13, Width = 25 });
            Controls.AddRange(new System.Windows.Forms.Control[] { numBox, okBtn, cancelBtn });
            AcceptButton = okBtn;
            CancelButton = cancelBtn;
        }

        public int NodeNum => (int)numBox.Value;
    }
}
