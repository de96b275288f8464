using System.Drawing;
using System.Windows.Forms;
using BrightIdeasSoftware;

internal partial class PdoEntryListControl
{
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.tableLayoutMain = new TableLayoutPanel();
        this.labelTitle = new Label();
        this.objectListView = new ObjectListView();
        this.columnEntry = new OLVColumn();
        this.tableLayoutMain.SuspendLayout();
        this.SuspendLayout();
        // tableLayoutMain
        this.tableLayoutMain.ColumnCount = 1;
        this.tableLayoutMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        this.tableLayoutMain.Controls.Add(this.labelTitle, 0, 0);
        this.tableLayoutMain.Controls.Add(this.objectListView, 0, 1);
        this.tableLayoutMain.Dock = DockStyle.Fill;
        this.tableLayoutMain.Name = "tableLayoutMain";
        this.tableLayoutMain.RowCount = 2;
        this.tableLayoutMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
        this.tableLayoutMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        // labelTitle
        this.labelTitle.AutoSize = true;
        this.labelTitle.Name = "labelTitle";
        this.labelTitle.Text = "PDO";
        // columnEntry
        this.columnEntry.Text = "Entry";
        this.columnEntry.Width = 40;
        // objectListView
        this.objectListView.AllColumns.Add(this.columnEntry);
        this.objectListView.CheckBoxes = true;
        this.objectListView.Dock = DockStyle.Fill;
        this.objectListView.FullRowSelect = true;
        this.objectListView.Name = "objectListView";
        this.objectListView.View = View.Details;
        // PdoEntryListControl
        this.Controls.Add(this.tableLayoutMain);
        this.Name = "PdoEntryListControl";
        this.Size = new Size(400, 300);
        this.tableLayoutMain.ResumeLayout(false);
        this.tableLayoutMain.PerformLayout();
        this.ResumeLayout(false);
    }
}
