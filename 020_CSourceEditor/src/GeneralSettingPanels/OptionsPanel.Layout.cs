using System.Windows.Forms;
using CSourceEditor.Configuration;

namespace GeneralSettingPanels
{
    internal partial class OptionsPanel
    {
        /// <summary>Builds the option boxes once and shows the current format rules in them.</summary>
        public void LayoutDisplayOptions()
        {
            if (tableLayoutPanel1 == null)
            {
                components = new System.ComponentModel.Container();
                checkBox1 = new CheckBox { Text = "Format", AutoSize = true };
                checkBox2 = new CheckBox { Text = "Full width", AutoSize = true };
                checkBox3 = new CheckBox { Text = "Sequence", AutoSize = true };
                checkBox4 = new CheckBox { Text = "Statement", AutoSize = true };
                checkBox5 = new CheckBox { Text = "Auto complete", AutoSize = true };
                checkBox6 = new CheckBox { Text = "Complete brace", AutoSize = true };
                checkBox7 = new CheckBox { Text = "Auto indent", AutoSize = true };
                radioButton1 = new RadioButton { Text = "C", AutoSize = true, Checked = true };
                groupBox1 = new GroupBox { Text = "Format", Dock = DockStyle.Fill };
                groupBox2 = new GroupBox { Text = "Edit", Dock = DockStyle.Fill };
                tableLayoutPanel2 = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 1 };
                tableLayoutPanel3 = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 1 };
                tableLayoutPanel2.Controls.AddRange(new Control[] { radioButton1, checkBox1, checkBox2, checkBox3, checkBox4 });
                tableLayoutPanel3.Controls.AddRange(new Control[] { checkBox5, checkBox6, checkBox7 });
                groupBox1.Controls.Add(tableLayoutPanel2);
                groupBox2.Controls.Add(tableLayoutPanel3);
                tableLayoutPanel1 = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
                tableLayoutPanel1.Controls.Add(groupBox1, 0, 0);
                tableLayoutPanel1.Controls.Add(groupBox2, 1, 0);
                Controls.Add(tableLayoutPanel1);
                Dock = DockStyle.Fill;
            }
            EditorSettings.FormatOptions rules = EditorSettings.FormatRules;
            checkBox1.Checked = rules.NeedFormat;
            checkBox2.Checked = rules.NeedFormatFullWidth;
            checkBox3.Checked = rules.NeedFormatSequence;
            checkBox4.Checked = rules.NeedFormatStatement;
            checkBox5.Checked = rules.AutoComplete;
            checkBox6.Checked = rules.AutoCompleteBrace;
            checkBox7.Checked = rules.AutoIndent;
        }
    }
}
