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
        this.syncManagerControl.SyncManagerList.ItemActivate += new EventHandler(this.OnListItemActivate);
    }

    /// <summary>
    /// The node must be selected before the sync manager is loaded, because selection fills the
    /// list that later activation reads.
    /// </summary>
    public void LoadPdoParams(DataTypeRef a, DataTypeRef c, AllPdoParams d, AllPdoParams e, SmParams f)
    {
        this.allPdoParams = d;
        this.smParams = f;
        this.SelectNode(a, c);
        this.SetSyncManager(a, d, f);
    }

    private void SelectNode(DataTypeRef a, DataTypeRef c)
    {
        PdoTypeRef component = (PdoTypeRef) a;
        component.Prepare();
        this.syncManagerControl.AddPdoType(this.syncManagerControl.pdoTypeTree.Nodes, component.GetPdoType(), null);
        // The focused item is looked up by the component's key written as an integer string; an
        // empty list skips focusing.
        if (this.syncManagerControl.syncManagerList.Items.Count != 0)
        {
            this.syncManagerControl.syncManagerList.FocusedItem = this.syncManagerControl.syncManagerList.Items["" + ((int) component.GetPdoType())];
        }
        // Searches only two levels below the roots and stops at the first node whose reference
        // equals c.
        foreach (DataTypeRefNode groupNode in this.syncManagerControl.pdoTypeTree.Nodes)
        {
            foreach (DataTypeRefNode childNode in groupNode.Nodes)
            {
                if (childNode.Reference == c)
                {
                    this.syncManagerControl.pdoTypeTree.SelectedNode = childNode;
                    return;
                }
                foreach (DataTypeRefNode leafNode in childNode.Nodes)
                {
                    if (leafNode.Reference == c)
                    {
                        this.syncManagerControl.pdoTypeTree.SelectedNode = leafNode;
                        return;
                    }
                }
            }
        }
    }

    public void SetSyncManager(DataTypeRef a, AllPdoParams c, SmParams d)
    {
        PdoTypeRef component = (PdoTypeRef) a;
        component.Prepare();
        this.pdoEntryListControl.LoadPdos(component.GetPdoType(), c, d.SmOfPdoType(component.GetPdoType()));
        this.pdoEntryListControl.SetAction(this.PendingAction);
    }

    /// <summary>
    /// Rows tagged with tree nodes are ignored; other rows must have integer text, because it is
    /// parsed as the PDO index.
    /// </summary>
    private void OnListItemActivate(object a, EventArgs c)
    {
        ListViewNF listView = (ListViewNF) a;
        ListViewItem item = listView.FocusedItem;
        if (item != null)
        {
            if (!(item.Tag is DataTypeRefNode))
            {
                this.pdoEditorControl.ClearTexts();
                this.ShowPdos(int.Parse(item.Text), this.allPdoParams.PdosOfSm(int.Parse(item.Text)).pvJObxvKKo().PdoType);
            }
        }
    }

    protected override void Dispose(bool a)
    {
        if (a && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(a);
    }

    private void ShowPdos(int a, SlavePDOType c)
    {
        this.pdoEntryListControl.LoadPdos(c, this.allPdoParams, this.smParams.SmOfPdoType(c));
        this.pdoEntryListControl.SetAction(this.PendingAction);
    }

    private static bool IsOutputSm(SmInfo a)
    {
        return (a.Direction == SyncSMDIrection.Out);
    }
}
