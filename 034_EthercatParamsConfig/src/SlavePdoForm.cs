/*
 * Form that combines a sync manager view, a PDO entry list, a PDO picker and a PDO editor for one
 * slave. LoadPdoParams stores the PDO and sync manager parameters, fills the PDO type tree and
 * selects the requested node. It then points the entry list at the sync manager assigned to the
 * PDO type. Activating a row in the sync manager list clears the editor and reloads the entry list
 * for the PDO type found under that row's number. Each load registers the delegate held in
 * PendingAction at that moment with the entry list.
 */
using Config;
using EthercatParamsConfig;
using SlavePdoControls;
using PdoEditorForms;
using PdoPickerForms;
using SyncManagerForms;
using System;
using System.ComponentModel;
using System.Windows.Forms;

internal partial class SlavePdoForm : Form
{
    private DataTypeRef currentRef;
    private AllPdoParams allPdoParams;
    private SmParams smParams;
    public EthercatParamsConfig.Common.Action PendingAction;
    private IContainer components;
    private SplitContainer splitMain;
    private SplitContainer splitLeft;
    private SplitContainer splitRight;
    private SyncManagerControl syncManagerControl;
    private PdoEntryListControl pdoEntryListControl;
    private PdoPickerControl pdoPickerControl;
    private PdoEditorControl pdoEditorControl;

    public SlavePdoForm()
    {
        this.InitializeComponent();
        this.Init();
    }

    private void Init()
    {
        this.syncManagerControl.pdoTypeTree.TreeViewNodeSorter = new NodeTextComparer();
        this.syncManagerControl.ResetView();
        // Activating a row in the sync manager list reaches ShowPdos through OnListItemActivate.
        this.syncManagerControl.SyncManagerList.ItemActivate += new EventHandler(this.OnListItemActivate);
    }

    public void LoadPdoParams(DataTypeRef a, DataTypeRef c, AllPdoParams d, AllPdoParams e, SmParams f)
    {
        // These parameters are kept so that later row activations can reload the entry list.
        this.allPdoParams = d;
        this.smParams = f;
        this.SelectNode(a, c);
        this.SetSyncManager(a, d, f);
    }

    private void SelectNode(DataTypeRef pdoTypeRef, DataTypeRef selected)
    {
        PdoTypeRef component = (PdoTypeRef) pdoTypeRef;
        // Prepare is called before GetPdoType, both here and in SetSyncManager.
        component.Prepare();
        this.syncManagerControl.AddPdoType(this.syncManagerControl.pdoTypeTree.Nodes, component.GetPdoType(), null);
        if (this.syncManagerControl.syncManagerList.Items.Count != 0)
        {
            // List items are keyed by the PDO type's integer value as text, so a type with value 3
            // is looked up under "3". A missing key yields null.
            this.syncManagerControl.syncManagerList.FocusedItem = this.syncManagerControl.syncManagerList.Items["" + ((int) component.GetPdoType())];
        }
        // Searches only two levels below the roots and stops at the first node whose reference
        // equals selected.
        foreach (DataTypeRefNode groupNode in this.syncManagerControl.pdoTypeTree.Nodes)
        {
            foreach (DataTypeRefNode childNode in groupNode.Nodes)
            {
                if (childNode.Reference == selected)
                {
                    this.syncManagerControl.pdoTypeTree.SelectedNode = childNode;
                    return;
                }
                foreach (DataTypeRefNode leafNode in childNode.Nodes)
                {
                    if (leafNode.Reference == selected)
                    {
                        this.syncManagerControl.pdoTypeTree.SelectedNode = leafNode;
                        return;
                    }
                }
            }
        }
    }

    public void SetSyncManager(DataTypeRef pdoTypeRef, AllPdoParams allPdoParams, SmParams smParams)
    {
        PdoTypeRef component = (PdoTypeRef) pdoTypeRef;
        component.Prepare();
        // SmOfPdoType maps the PDO type to its sync manager number. LoadPdos uses that number both
        // to pick the PdoParams and as the index passed to AllowedPdo.
        this.pdoEntryListControl.LoadPdos(component.GetPdoType(), allPdoParams, smParams.SmOfPdoType(component.GetPdoType()));
        this.pdoEntryListControl.SetAction(this.PendingAction);
    }

    private void OnListItemActivate(object sender, EventArgs e)
    {
        ListViewNF listView = (ListViewNF) sender;
        ListViewItem item = listView.FocusedItem;
        if (item != null)
        {
            // Rows tagged with a tree node are skipped. Other rows hold the sync manager number as
            // text, which must parse as a decimal int.
            if (!(item.Tag is DataTypeRefNode))
            {
                this.pdoEditorControl.ClearTexts();
                // The PDO type comes from that sync manager's PdoParams through pvJObxvKKo.
                // ShowPdos then loads the list for smParams.SmOfPdoType of that type, not for the
                // row number itself.
                this.ShowPdos(int.Parse(item.Text), this.allPdoParams.PdosOfSm(int.Parse(item.Text)).pvJObxvKKo().PdoType);
            }
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void ShowPdos(int sm, SlavePDOType pdoType)
    {
        this.pdoEntryListControl.LoadPdos(pdoType, this.allPdoParams, this.smParams.SmOfPdoType(pdoType));
        this.pdoEntryListControl.SetAction(this.PendingAction);
    }

    private static bool IsOutputSm(SmInfo sm)
    {
        return (sm.Direction == SyncSMDIrection.Out);
    }
}
