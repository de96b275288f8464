using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

internal partial class PdoEditorForm
{
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.panelMain = new Panel();
        this.tableLayoutMain = new TableLayoutPanel();
        this.tableLayoutFields = new TableLayoutPanel();
        this.labelName = new Label();
        this.textName = new TextBox();
        this.labelIndex = new Label();
        this.textIndex = new TextBox();
        this.labelSyncManager = new Label();
        this.comboSyncManager = new ComboBox();
        this.labelValue = new Label();
        this.numericValue = new NumericUpDown();
        this.labelFlags = new Label();
        this.tableLayoutFlags = new TableLayoutPanel();
        this.checkMandatory = new CheckBox();
        this.checkSelected = new CheckBox();
        this.checkFixed = new CheckBox();
        this.labelEntries = new Label();
        this.checkedListEntries = new CheckedListBox();
        this.flowLayoutButtons = new FlowLayoutPanel();
        this.buttonOk = new Button();
        this.buttonCancel = new Button();
        ((System.ComponentModel.ISupportInitialize)this.numericValue).BeginInit();
        this.SuspendLayout();
        // fields
        this.labelName.Text = "Name";
        this.labelIndex.Text = "Index";
        this.labelSyncManager.Text = "Sync Manager";
        this.labelValue.Text = "Value";
        this.labelFlags.Text = "Flags";
        this.labelEntries.Text = "Entries";
        this.comboSyncManager.DropDownStyle = ComboBoxStyle.DropDownList;
        this.comboSyncManager.Items.AddRange(new object[] { "0x0", "0x1", "0x2", "0x3", "0x4", "0x5", "0x6", "0x7" });
        this.numericValue.Maximum = 65535;
        this.checkMandatory.Text = "Mandatory";
        this.checkMandatory.CheckedChanged += new System.EventHandler(this.OnMandatoryChanged);
        this.checkSelected.Text = "Selected";
        this.checkFixed.Text = "Fixed";
        this.tableLayoutFlags.ColumnCount = 3;
        this.tableLayoutFlags.Controls.Add(this.checkMandatory, 0, 0);
        this.tableLayoutFlags.Controls.Add(this.checkSelected, 1, 0);
        this.tableLayoutFlags.Controls.Add(this.checkFixed, 2, 0);
        this.tableLayoutFlags.AutoSize = true;
        this.checkedListEntries.Dock = DockStyle.Fill;
        this.checkedListEntries.Validating += new System.ComponentModel.CancelEventHandler(this.OnEntriesValidating);
        this.tableLayoutFields.ColumnCount = 2;
        this.tableLayoutFields.RowCount = 6;
        this.tableLayoutFields.Dock = DockStyle.Fill;
        this.tableLayoutFields.Controls.Add(this.labelName, 0, 0);
        this.tableLayoutFields.Controls.Add(this.textName, 1, 0);
        this.tableLayoutFields.Controls.Add(this.labelIndex, 0, 1);
        this.tableLayoutFields.Controls.Add(this.textIndex, 1, 1);
        this.tableLayoutFields.Controls.Add(this.labelSyncManager, 0, 2);
        this.tableLayoutFields.Controls.Add(this.comboSyncManager, 1, 2);
        this.tableLayoutFields.Controls.Add(this.labelValue, 0, 3);
        this.tableLayoutFields.Controls.Add(this.numericValue, 1, 3);
        this.tableLayoutFields.Controls.Add(this.labelFlags, 0, 4);
        this.tableLayoutFields.Controls.Add(this.tableLayoutFlags, 1, 4);
        this.tableLayoutFields.Controls.Add(this.labelEntries, 0, 5);
        this.tableLayoutFields.Controls.Add(this.checkedListEntries, 1, 5);
        // buttons
        this.buttonOk.Text = "OK";
        this.buttonOk.DialogResult = DialogResult.OK;
        this.buttonCancel.Text = "Cancel";
        this.buttonCancel.DialogResult = DialogResult.Cancel;
        this.flowLayoutButtons.FlowDirection = FlowDirection.RightToLeft;
        this.flowLayoutButtons.Dock = DockStyle.Fill;
        this.flowLayoutButtons.Controls.Add(this.buttonCancel);
        this.flowLayoutButtons.Controls.Add(this.buttonOk);
        // tableLayoutMain
        this.tableLayoutMain.ColumnCount = 1;
        this.tableLayoutMain.RowCount = 2;
        this.tableLayoutMain.Dock = DockStyle.Fill;
        this.tableLayoutMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        this.tableLayoutMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
        this.tableLayoutMain.Controls.Add(this.tableLayoutFields, 0, 0);
        this.tableLayoutMain.Controls.Add(this.flowLayoutButtons, 0, 1);
        this.panelMain.Dock = DockStyle.Fill;
        this.panelMain.Controls.Add(this.tableLayoutMain);
        // PdoEditorForm
        this.AcceptButton = this.buttonOk;
        this.CancelButton = this.buttonCancel;
        this.ClientSize = new Size(480, 400);
        this.Controls.Add(this.panelMain);
        this.Name = "PdoEditorForm";
        this.Text = "PDO";
        this.Load += new System.EventHandler(this.OnFormLoad);
        this.FormClosing += new FormClosingEventHandler(this.OnFormClosing);
        ((System.ComponentModel.ISupportInitialize)this.numericValue).EndInit();
        this.ResumeLayout(false);
    }

    /// <summary>Keeps the texts of the checked entries in SelectedEntries.</summary>
    private void StoreSelectedEntries()
    {
        SelectedEntries = new List<string>();
        foreach (object item in this.checkedListEntries.CheckedItems)
        {
            SelectedEntries.Add(((ListViewItem)item).Text);
        }
    }
}
