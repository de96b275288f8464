/*
 * User control that lists the objects of the PDO assigned to one sync manager, in an
 * ObjectListView with check boxes. LoadPdos binds the list to that sync manager's PdoParams and
 * enables it; until then the view stays disabled. A row's check state comes from whether its
 * object is in pdoParams.Objects. Checking or unchecking a row adds or deletes the object through
 * PdoParams, and a check succeeds only after AllPdoParams approves the object for this sync
 * manager. SetAction and ClearAction combine subscribers into one multicast delegate.
 */
using BrightIdeasSoftware;
using EthercatParamsConfig;
using ObjectInfo = EthercatParamsConfig.PdoInfo;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

internal partial class PdoEntryListControl : UserControl
{
    private PdoParams pdoParams;
    private AllPdoParams allPdoParams;
    private SlavePDOType pdoType;
    private int pdoIndex;
    private EthercatParamsConfig.Common.Action changedAction;
    private IContainer components;
    private ObjectListView objectListView;
    private OLVColumn columnEntry;
    private Label labelTitle;
    private TableLayoutPanel tableLayoutMain;

    /// <summary>
    /// Delegate += appends, so adding the same handler twice makes it run twice, and -= removes one
    /// occurrence.
    /// </summary>
    public void SetAction(EthercatParamsConfig.Common.Action a)
    {
        this.changedAction += a;
    }

    public void ClearAction(EthercatParamsConfig.Common.Action a)
    {
        this.changedAction -= a;
    }

    public PdoEntryListControl()
    {
        this.InitializeComponent();
        this.InitColumns();
    }

    private void InitColumns()
    {
        // Rebuilds the columns from scratch: the designer column first, then a centred Index
        // column, Name, and a 60-pixel column. RebuildColumns then makes ObjectListView apply the
        // new set.
        this.objectListView.Columns.Clear();
        this.objectListView.Columns.Add(this.columnEntry);
        this.objectListView.Columns.Add(new OLVColumn("Index", "IndexBind") {
            TextAlign = HorizontalAlignment.Center
        });
        this.objectListView.Columns.Add(new OLVColumn("Name", "NameBind"));
        OLVColumn column = new OLVColumn(PrMbaalb55HAoT8cJ1w.k2lhr0VCEAL("xX9BFLZRY2Q"), PrMbaalb55HAoT8cJ1w.k2lhr0VCEAL("Nn6BxXCO8PZ")) {
            Width = 60
        };
        // Check state is computed by these delegates instead of being stored on rows, so it always
        // reflects pdoParams.Objects.
        this.objectListView.CheckStateGetter = new CheckStateGetterDelegate(this.GetCheckState);
        this.objectListView.CheckStatePutter = new CheckStatePutterDelegate(this.PutCheckState);
        this.objectListView.Columns.Add(column);
        this.objectListView.RebuildColumns();
        this.objectListView.Enabled = false;
    }

    public void LoadPdos(SlavePDOType pdoType, AllPdoParams allPdoParams, int sm)
    {
        this.pdoType = pdoType;
        // pdoIndex keeps the sync manager number, which PutCheckState later passes to AllowedPdo.
        this.pdoParams = allPdoParams.PdosOfSm(sm);
        this.allPdoParams = allPdoParams;
        this.pdoIndex = sm;
        // The rows are the PDO's own objects, so GetCheckState shows every row as checked at
        // first.
        this.objectListView.SetObjects(this.pdoParams.Objects);
        this.labelTitle.Text = "PDO: " + pdoType;
        this.objectListView.Enabled = true;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    private object GetIndexAspect(object rowObject)
    {
        ObjectInfo info = rowObject as ObjectInfo;
        if (info != null)
        {
            // Example: an index that converts to 24640 is shown as "0x6040". Rows that are not
            // PdoInfo show an empty string.
            return ("0x" + CheckRules.IndexToIntVal(info.Index).ToString("x4"));
        }
        return "";
    }

    private CheckState GetCheckState(object rowObject)
    {
        ObjectInfo info = rowObject as ObjectInfo;
        if (info == null)
        {
            return CheckState.Unchecked;
        }
        if (this.pdoParams.Objects.Contains(info))
        {
            return CheckState.Checked;
        }
        return CheckState.Unchecked;
    }

    private CheckState PutCheckState(object rowObject, CheckState newValue)
    {
        ObjectInfo item = rowObject as ObjectInfo;
        if (item == null)
        {
            return CheckState.Unchecked;
        }
        // A check succeeds only when AllowedPdo returns non-null for this sync manager. A refused
        // check falls into the else branch, which deletes the object if it is present, so the row
        // ends unchecked.
        if ((newValue == CheckState.Checked) && (this.allPdoParams.AllowedPdo(this.pdoIndex, item) != null))
        {
            this.pdoParams.AddObject(item);
            return CheckState.Checked;
        }
        else
        {
            // Unchecking an object that is not in the list changes nothing.
            if (!this.pdoParams.Objects.Contains(item))
            {
                return CheckState.Unchecked;
            }
            this.pdoParams.DeleteObject(item);
        }
        return CheckState.Unchecked;
    }
}
