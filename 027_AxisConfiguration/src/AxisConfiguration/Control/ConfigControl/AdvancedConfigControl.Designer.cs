using System.Windows.Forms;

namespace AxisConfiguration.Control.ConfigControl
{
    partial class AdvancedConfigControl
    {
        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel layoutPanel;
        private PortComboBox lanPortComboBox;
        private PortComboBox portComboBox;
        private CheckTextBox aliasTextBox;
        private CheckNumericUpDown axisNoNumericUpDown;
        private CheckTextBox nameTextBox;
        private CheckTextBox syncErrTextBox;
        private CheckTextBox CycOffsetStartTextBox;
        private RadioButton RadianRadioButton;
        private RadioButton DegreeRadioButton;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.layoutPanel = new TableLayoutPanel();
            this.lanPortComboBox = new PortComboBox();
            this.portComboBox = new PortComboBox();
            this.aliasTextBox = new CheckTextBox();
            this.axisNoNumericUpDown = new CheckNumericUpDown();
            this.nameTextBox = new CheckTextBox();
            this.syncErrTextBox = new CheckTextBox();
            this.CycOffsetStartTextBox = new CheckTextBox();
            this.RadianRadioButton = new RadioButton();
            this.DegreeRadioButton = new RadioButton();
            this.layoutPanel.SuspendLayout();
            this.SuspendLayout();
            this.layoutPanel.ColumnCount = 2;
            this.layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            this.layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.layoutPanel.Dock = DockStyle.Fill;
            this.layoutPanel.Name = "layoutPanel";
            this.AddRow("lanPort", this.lanPortComboBox);
            this.AddRow("port", this.portComboBox);
            this.AddRow("alias", this.aliasTextBox);
            this.AddRow("axisNo", this.axisNoNumericUpDown);
            this.AddRow("name", this.nameTextBox);
            this.AddRow("syncErr", this.syncErrTextBox);
            this.AddRow("CycOffsetStart", this.CycOffsetStartTextBox);
            this.RadianRadioButton.Name = "RadianRadioButton";
            this.RadianRadioButton.Text = "Radian";
            this.DegreeRadioButton.Name = "DegreeRadioButton";
            this.DegreeRadioButton.Text = "Degree";
            this.DegreeRadioButton.Checked = true;
            this.layoutPanel.Controls.Add(this.RadianRadioButton);
            this.layoutPanel.Controls.Add(this.DegreeRadioButton);
            this.lanPortComboBox.Name = "lanPortComboBox";
            this.lanPortComboBox.BeforeDropDown += new System.ComponentModel.CancelEventHandler(this.lanPortComboBox_BeforeDropDown);
            this.lanPortComboBox.GetSelectText += new GetSelectTextHandler(this.lanPortComboBox_GetSelectText);
            this.portComboBox.Name = "portComboBox";
            this.portComboBox.BeforeDropDown += new System.ComponentModel.CancelEventHandler(this.lanPortComboBox_BeforeDropDown);
            this.portComboBox.GetSelectText += new GetSelectTextHandler(this.portComboBox_GetSelectText);
            this.aliasTextBox.Name = "aliasTextBox";
            this.aliasTextBox.KeyDown += new KeyEventHandler(this.textBox1_KeyDown);
            this.axisNoNumericUpDown.Name = "axisNoNumericUpDown";
            this.axisNoNumericUpDown.Maximum = ushort.MaxValue;
            this.axisNoNumericUpDown.ValueChanged += new System.EventHandler(this.axisNoNumericUpDown_ValueChanged);
            this.nameTextBox.Name = "nameTextBox";
            this.syncErrTextBox.Name = "syncErrTextBox";
            this.CycOffsetStartTextBox.Name = "CycOffsetStartTextBox";
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.layoutPanel);
            this.Name = "AdvancedConfigControl";
            this.Size = new System.Drawing.Size(360, 300);
            this.layoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void AddRow(string text, System.Windows.Forms.Control control)
        {
            control.Dock = DockStyle.Fill;
            this.layoutPanel.Controls.Add(new Label { Text = text, AutoSize = true, Anchor = AnchorStyles.Left });
            this.layoutPanel.Controls.Add(control);
        }

        /// <summary>Fills the port lists.</summary>
        private void InitControlInner()
        {
            RefreshPortComboBox();
        }
    }
}
