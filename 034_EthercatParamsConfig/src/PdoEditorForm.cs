/*
 * Dialog that edits one PDO record. OnFormLoad copies the record's name, index, sync manager,
 * assign value and mandatory state into the controls, and OnFormClosing writes them back only when
 * the dialog closes with OK. The mandatory category maps onto two check boxes: mandatory alone,
 * mandatory plus fixed for fixed_content, and neither for optional, where Fixed is stored on its
 * own. The entry list has one row per object of the PDO and one column per name in the static
 * AvailableEntries. OnFormLoad reads those rows by object position, so they must already exist
 * (FillEntries creates them) and AvailableEntries must be set.
 */
using DeviceModels;
using EthercatParamsConfig;
using EthercatParamsConfig.DeviceLibrary;
using PdoInfo = EthercatParamsConfig.DeviceLibrary.PdoInfo;
using ObjectInfo = EthercatParamsConfig.DeviceLibrary.EntryInfo;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

internal partial class PdoEditorForm : Form
{
    private PdoInfo pdoInfo;
    /// <summary>
    /// Static, so constructing a new editor overwrites the PDO type seen by every instance.
    /// </summary>
    public static SlavePDOType PdoType;
    public static List<string> SelectedEntries;
    /// <summary>
    /// Field names shown as columns. Sub item j+1 of each row belongs to AvailableEntries[j].
    /// </summary>
    public static List<string> AvailableEntries;
    private IContainer components;
    private Panel panelMain;
    private TableLayoutPanel tableLayoutMain;
    private FlowLayoutPanel flowLayoutButtons;
    private Button buttonOk;
    private Button buttonCancel;
    private TableLayoutPanel tableLayoutFields;
    private CheckedListBox checkedListEntries;
    private Label labelValue;
    private Label labelSyncManager;
    private Label labelName;
    private Label labelFlags;
    private Label labelEntries;
    private Label labelIndex;
    private TextBox textName;
    private TextBox textIndex;
    private ComboBox comboSyncManager;
    private NumericUpDown numericValue;
    private TableLayoutPanel tableLayoutFlags;
    private CheckBox checkMandatory;
    private CheckBox checkSelected;
    private CheckBox checkFixed;

    public PdoEditorForm(SlavePDOType pdoType, PdoInfo pdoInfo)
    {
        PdoType = pdoType;
        this.pdoInfo = pdoInfo;
        this.InitializeComponent();
    }

    /// <summary>
    /// Greys out every editing control and clears both flag boxes. checkSelected is left as it is.
    /// </summary>
    private void DisableFields()
    {
        this.labelName.Enabled = false;
        this.textName.Enabled = false;
        this.labelSyncManager.Enabled = false;
        this.comboSyncManager.Enabled = false;
        this.labelIndex.Enabled = false;
        this.textIndex.Enabled = false;
        this.labelValue.Enabled = false;
        this.numericValue.Enabled = false;
        this.labelEntries.Enabled = false;
        this.checkedListEntries.Enabled = false;
        this.checkFixed.Checked = false;
        this.checkFixed.Enabled = false;
        this.checkMandatory.Checked = false;
        this.checkMandatory.Enabled = false;
    }

    private void FillEntries()
    {
        foreach (ObjectInfo info in this.pdoInfo.Objects)
        {
            ListViewItem item = new ListViewItem {
                Text = info.DisplayText,
                BackColor = Color.LightBlue,
                ForeColor = Color.White
            };
            // Adds one "--" placeholder per available field after the row's own text, so field j
            // lands at sub item j+1.
            foreach (string str in AvailableEntries)
            {
                ListViewItem.ListViewSubItemCollection subItems = item.SubItems;
                Font font = this.Font;
                Color backColor = SystemColors.Window;
                ListViewItem.ListViewSubItem item2 = new ListViewItem.ListViewSubItem(item, "--", SystemColors.ControlText, backColor, font);
                subItems.Add(item2);
            }
            this.checkedListEntries.Items.Add(item);
        }
    }

    private void OnFormLoad(object sender, EventArgs e)
    {
        this.textName.Text = this.pdoInfo.DisplayText;
        // Example: index 6656 becomes "0x1a00"; x4 pads to at least four lowercase hex digits.
        this.textIndex.Text = string.Format("0x{0:x4}", this.pdoInfo.Index);
        // Drops the first three characters of SmText and parses the rest as decimal, so a text
        // such as "SM 2" selects combo row 2. A remainder that is not numeric throws
        // FormatException.
        this.comboSyncManager.SelectedIndex = int.Parse(this.pdoInfo.SmText.Remove(0, 3));
        // NumericUpDown throws ArgumentOutOfRangeException if AssignValue lies outside its Minimum
        // and Maximum.
        this.numericValue.Value = this.pdoInfo.AssignValue;
        // mandatory checks Mandatory and locks both boxes. fixed_content checks both boxes.
        // optional only mirrors the Fixed flag.
        if (this.pdoInfo.Mandatory == PdoMandatoryCategory.mandatory)
        {
            this.checkMandatory.Checked = true;
            this.checkMandatory.Enabled = false;
            this.checkFixed.Enabled = false;
        }
        else if (this.pdoInfo.Mandatory == PdoMandatoryCategory.fixed_content)
        {
            this.checkMandatory.Checked = true;
            this.checkFixed.Checked = true;
        }
        else
        {
            this.checkFixed.Checked = this.pdoInfo.Fixed;
        }
        for (int i = 0; i < this.pdoInfo.Objects.Length; i++)
        {
            for (int j = 0; j < AvailableEntries.Count; j++)
            {
                // Only fields the object actually has overwrite the "--" placeholder. Row i must
                // be the row created for Objects[i].
                if (this.pdoInfo.Objects[i].HasField(AvailableEntries[j]))
                {
                    ((ListViewItem) this.checkedListEntries.Items[i]).SubItems[j + 1].Text = this.pdoInfo.Objects[i].FieldText(AvailableEntries[j]);
                }
            }
        }
        // Final enabling: a non-mandatory PDO is shown unselected with Fixed disabled, and a
        // mandatory one is shown selected with Mandatory locked.
        if (!this.checkMandatory.Checked)
        {
            this.checkSelected.Checked = false;
            this.checkFixed.Enabled = false;
        }
        else
        {
            this.checkSelected.Checked = true;
            this.checkMandatory.Enabled = false;
        }
    }

    private void OnFormClosing(object sender, FormClosingEventArgs e)
    {
        // Any result other than OK leaves pdoInfo unchanged.
        if (this.DialogResult != DialogResult.OK)
        {
            return;
        }
        this.pdoInfo.DisplayText = this.textName.Text;
        // Skips the first two characters of the combo text and parses the rest as hexadecimal, so
        // a text such as "SM10" yields 16.
        this.pdoInfo.SmNumber = int.Parse(this.comboSyncManager.Text.Remove(0, 2), System.Globalization.NumberStyles.HexNumber);
        this.pdoInfo.AssignValue = (int) this.numericValue.Value;
        // Reverses the load mapping: mandatory plus fixed gives fixed_content, mandatory alone
        // gives mandatory, and anything else gives optional with Fixed taken from its box.
        if (this.checkMandatory.Checked)
        {
            if (this.checkFixed.Checked)
            {
                this.pdoInfo.Mandatory = PdoMandatoryCategory.fixed_content;
            }
            else
            {
                this.pdoInfo.Mandatory = PdoMandatoryCategory.mandatory;
            }
        }
        else
        {
            this.pdoInfo.Mandatory = PdoMandatoryCategory.optional;
            this.pdoInfo.Fixed = this.checkFixed.Checked;
        }
        this.StoreSelectedEntries();
        base.Close();
    }

    private void OnMandatoryChanged(object sender, EventArgs e)
    {
        // Fixed can only be edited while Mandatory is checked, so its box follows the Mandatory
        // check.
        if (this.checkMandatory.Checked)
        {
            this.checkFixed.Enabled = true;
        }
        else
        {
            this.checkFixed.Enabled = false;
        }
    }

    private void OnEntriesValidating(object sender, CancelEventArgs e)
    {
        this.checkedListEntries.ItemCheck += (sender, e) => this.UpdateEntryChecks();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void UpdateEntryChecks()
    {
    }

    private static TaggedValue CreateTaggedValue(string text)
    {
        return new TaggedValue(text);
    }
}
