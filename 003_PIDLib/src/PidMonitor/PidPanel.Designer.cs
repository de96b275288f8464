using System.Windows.Forms;

namespace PidMonitor
{
    internal partial class PidPanel
    {
        /// <summary>The panel's eight value boxes, each under its label, in a table.</summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            panel1 = new Panel { Dock = DockStyle.Fill, AutoScroll = true };
            tableLayoutPanel1 = new TableLayoutPanel { Dock = DockStyle.Top, AutoSize = true, ColumnCount = 2 };
            var labels = new[] { label1 = new Label(), label2 = new Label(), label3 = new Label(), label4 = new Label(),
                label5 = new Label(), label6 = new Label(), label7 = new Label(), label8 = new Label() };
            var boxes = new[] { textBox1 = new TextBox(), textBox2 = new TextBox(), textBox3 = new TextBox(), textBox4 = new TextBox(),
                textBox5 = new TextBox(), textBox6 = new TextBox(), textBox7 = new TextBox(), textBox8 = new TextBox() };
            SuspendLayout();
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i].Name = "label" + (i + 1);
                labels[i].AutoSize = true;
                boxes[i].Name = "textBox" + (i + 1);
                tableLayoutPanel1.Controls.Add(labels[i], 0, i);
                tableLayoutPanel1.Controls.Add(boxes[i], 1, i);
            }
            panel1.Controls.Add(tableLayoutPanel1);
            Controls.Add(panel1);
            Name = "PidPanel";
            ResumeLayout(false);
        }
    }
}
