using System.Windows.Forms;

namespace EipScanner.View;

partial class EipDeviceLib
{
    /// <summary>
    /// Tool strip (import EDS, connection config) over the device tree, an info table beside it,
    /// OK/Cancel at the bottom; the tree's context menu opens the device info.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        toolStrip = new ToolStrip();
        toolStripButton1 = new ToolStripButton();
        toolStripSeparator1 = new ToolStripSeparator();
        toolStripButton2 = new ToolStripButton();
        deviceTree = new BrightIdeasSoftware.TreeListView();
        nameColumn = new BrightIdeasSoftware.OLVColumn();
        detailColumn = new BrightIdeasSoftware.OLVColumn();
        panel1 = new Panel();
        panel2 = new Panel();
        panel3 = new Panel();
        button1 = new Button();
        button2 = new Button();
        infoTable = new TableLayoutPanel();
        tableLayoutPanel2 = new TableLayoutPanel();
        treeContextMenu = new ContextMenuStrip(components);
        toolStripMenuItem1 = new ToolStripMenuItem();
        Label[] labels = { label1 = new Label(), label2 = new Label(), label3 = new Label(), label4 = new Label(), label5 = new Label(),
            label6 = new Label(), label7 = new Label(), label8 = new Label(), label9 = new Label(), label10 = new Label() };
        SuspendLayout();

        toolStripButton1.Text = "Import EDS";
        toolStripButton1.Click += OnImportEdsClick;
        toolStripButton2.Text = "Connection Config";
        toolStripButton2.Click += OnConnectionConfigClick;
        toolStrip.Items.AddRange(new ToolStripItem[] { toolStripButton1, toolStripSeparator1, toolStripButton2 });

        nameColumn.Text = "Name";
        nameColumn.Width = 200;
        detailColumn.Text = "Detail";
        detailColumn.Width = 200;
        deviceTree.AllColumns.AddRange(new[] { nameColumn, detailColumn });
        deviceTree.Columns.AddRange(new ColumnHeader[] { nameColumn, detailColumn });
        deviceTree.Dock = DockStyle.Fill;
        deviceTree.FullRowSelect = true;
        deviceTree.View = System.Windows.Forms.View.Details;
        deviceTree.MouseDown += OnTreeMouseDown;
        deviceTree.MouseDoubleClick += OnTreeDoubleClick;
        toolStripMenuItem1.Text = "Device Info";
        toolStripMenuItem1.Click += OnDeviceInfoClick;
        treeContextMenu.Items.Add(toolStripMenuItem1);
        panel1.Dock = DockStyle.Fill;
        panel1.Controls.Add(deviceTree);

        infoTable.ColumnCount = 2;
        infoTable.RowCount = 5;
        infoTable.Dock = DockStyle.Fill;
        for (int i = 0; i < labels.Length; i++)
        {
            labels[i].AutoSize = true;
            infoTable.Controls.Add(labels[i], i % 2, i / 2);
        }
        panel3.Dock = DockStyle.Right;
        panel3.Width = 260;
        panel3.Controls.Add(infoTable);

        button1.Text = "OK";
        button1.Click += OnConfirmClick;
        button2.Text = "Cancel";
        button2.Click += OnCancelClick;
        tableLayoutPanel2.ColumnCount = 2;
        tableLayoutPanel2.Dock = DockStyle.Right;
        tableLayoutPanel2.Width = 170;
        tableLayoutPanel2.Controls.Add(button1, 0, 0);
        tableLayoutPanel2.Controls.Add(button2, 1, 0);
        panel2.Dock = DockStyle.Bottom;
        panel2.Height = 34;
        panel2.Controls.Add(tableLayoutPanel2);

        ClientSize = new System.Drawing.Size(700, 450);
        Controls.Add(panel1);
        Controls.Add(panel3);
        Controls.Add(panel2);
        Controls.Add(toolStrip);
        Name = "EipDeviceLib";
        StartPosition = FormStartPosition.CenterParent;
        Text = "EipDeviceLib";
        ResumeLayout(false);
        PerformLayout();
    }
}
