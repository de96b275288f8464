using System.Windows.Forms;

namespace EipScanner.View;

partial class EipScannerCfgForm
{
    /// <summary>
    /// Tabs: the scanner (its IP, the default check box and the option check boxes with their
    /// values), the connection status, the IO mapping and the connection config.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        tabControl = new TabControl();
        scannerPage = new TabPage();
        scannerPanel = new Panel();
        ipPanel = new Panel();
        ipLabel = new Label();
        label6 = new Label();
        ipInputTextbox = new IpInputExt.Ctrls.IpInputTextbox();
        label7 = new Label();
        settingsPanel = new Panel();
        settingsTable = new TableLayoutPanel();
        statusPage = new TabPage();
        statusPanel = new Panel();
        connStatusUser = new ConnStatuUser();
        ioMappingPage = new TabPage();
        ioMappingPanel = new Panel();
        ioMappingUser = new IOMappingUser();
        connConfigPage = new TabPage();
        connConfigPanel = new Panel();
        connConfigUser = new ConnConfigUser();
        label8 = new Label();
        CheckBox[] checks = { checkBox1 = new CheckBox(), checkBox2 = new CheckBox(), checkBox3 = new CheckBox(),
            checkBox4 = new CheckBox(), checkBox5 = new CheckBox(), checkBox6 = new CheckBox() };
        Label[] labels = { label1 = new Label(), label2 = new Label(), label3 = new Label(), label4 = new Label(), label5 = new Label() };
        TextBox[] boxes = { textBox1 = new TextBox(), textBox2 = new TextBox(), textBox3 = new TextBox(), textBox4 = new TextBox(), textBox5 = new TextBox() };
        SuspendLayout();

        ipLabel.Text = "IP";
        ipLabel.AutoSize = true;
        ipLabel.Location = new System.Drawing.Point(8, 10);
        ipInputTextbox.Location = new System.Drawing.Point(60, 6);
        ipInputTextbox.Enter += OnIpInputEnter;
        label6.AutoSize = true;
        label6.Location = new System.Drawing.Point(180, 10);
        ipPanel.Dock = DockStyle.Top;
        ipPanel.Height = 32;
        ipPanel.Controls.AddRange(new Control[] { ipLabel, ipInputTextbox, label6 });

        checkBox1.AutoSize = true;
        checkBox1.CheckedChanged += OnDefaultCheckedChanged;
        settingsTable.ColumnCount = 3;
        settingsTable.RowCount = 6;
        settingsTable.Dock = DockStyle.Fill;
        settingsTable.Controls.Add(checkBox1, 0, 0);
        for (int i = 0; i < labels.Length; i++)
        {
            checks[i + 1].AutoSize = true;
            checks[i + 1].CheckedChanged += OnOptionCheckedChanged;
            labels[i].AutoSize = true;
            settingsTable.Controls.Add(checks[i + 1], 0, i + 1);
            settingsTable.Controls.Add(labels[i], 1, i + 1);
            settingsTable.Controls.Add(boxes[i], 2, i + 1);
        }
        label7.Dock = DockStyle.Top;
        settingsPanel.Dock = DockStyle.Fill;
        settingsPanel.Controls.Add(settingsTable);
        scannerPanel.Dock = DockStyle.Fill;
        scannerPanel.Controls.Add(settingsPanel);
        scannerPanel.Controls.Add(label7);
        scannerPanel.Controls.Add(ipPanel);
        scannerPage.Text = "Scanner";
        scannerPage.Controls.Add(scannerPanel);

        connStatusUser.Dock = DockStyle.Fill;
        statusPanel.Dock = DockStyle.Fill;
        statusPanel.Controls.Add(connStatusUser);
        statusPage.Text = "Status";
        statusPage.Controls.Add(statusPanel);

        ioMappingUser.Dock = DockStyle.Fill;
        ioMappingPanel.Dock = DockStyle.Fill;
        ioMappingPanel.Controls.Add(ioMappingUser);
        ioMappingPage.Text = "IO Mapping";
        ioMappingPage.Controls.Add(ioMappingPanel);

        connConfigUser.Dock = DockStyle.Fill;
        label8.Dock = DockStyle.Top;
        connConfigPanel.Dock = DockStyle.Fill;
        connConfigPanel.Controls.Add(connConfigUser);
        connConfigPanel.Controls.Add(label8);
        connConfigPage.Text = "Connection Config";
        connConfigPage.Controls.Add(connConfigPanel);

        tabControl.Dock = DockStyle.Fill;
        tabControl.TabPages.AddRange(new[] { scannerPage, statusPage, ioMappingPage, connConfigPage });
        tabControl.SelectedIndexChanged += OnUpdateDisplay;
        Controls.Add(tabControl);
        Name = "EipScannerCfgForm";
        Size = new System.Drawing.Size(640, 420);
        ResumeLayout(false);
    }
}
