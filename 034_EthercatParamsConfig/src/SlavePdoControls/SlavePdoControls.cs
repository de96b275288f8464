using System.Collections;
using System.Windows.Forms;
using Config;
using EthercatParamsConfig;
using SlavePdoControls;

// Controls and helpers of SlavePdoForm (the L3 PDO editor), written from what the form asks of them.

namespace SlavePdoControls
{
    /// <summary>Dictionary handle of one PDO type of a slave.</summary>
    internal class PdoTypeRef : DataTypeRef
    {
        private readonly SlavePDOType pdoType;

        public PdoTypeRef(SlavePDOType pdoType)
        {
            this.pdoType = pdoType;
        }

        /// <summary>Readies the handle before its type is read (nothing to load for a plain handle).</summary>
        internal void Prepare()
        {
        }

        internal SlavePDOType GetPdoType()
        {
            return pdoType;
        }
    }

    /// <summary>Tree node standing for a dictionary handle.</summary>
    internal class DataTypeRefNode : TreeNode
    {
        internal DataTypeRef Reference;

        public DataTypeRefNode(string key, string text, DataTypeRef reference) : base(text)
        {
            Name = key;
            Reference = reference;
        }
    }

    /// <summary>Orders tree nodes by their text.</summary>
    internal class NodeTextComparer : IComparer
    {
        public int Compare(object x, object y)
        {
            return string.CompareOrdinal(((TreeNode)x).Text, ((TreeNode)y).Text);
        }
    }

    /// <summary>A list view drawn double-buffered (no flicker).</summary>
    internal class ListViewNF : ListView
    {
        public ListViewNF()
        {
            DoubleBuffered = true;
        }
    }
}

namespace SyncManagerForms
{
    /// <summary>
    /// Sync managers of a slave: a tree of the PDO types (pdoTypeTree) and the list of sync managers
    /// (syncManagerList, whose rows are keyed and titled by SM number; activating a row is SyncManagerList.ItemActivate).
    /// </summary>
    internal class SyncManagerControl : UserControl
    {
        internal TreeView pdoTypeTree;
        internal ListViewNF syncManagerList;

        public SyncManagerControl()
        {
            pdoTypeTree = new TreeView { Name = "nPFOvpoNdU", Dock = DockStyle.Fill, HideSelection = false };
            syncManagerList = new ListViewNF { Name = "uhdOgDfZZR", Dock = DockStyle.Bottom, Height = 100, View = View.Details, FullRowSelect = true, MultiSelect = false, HideSelection = false };
            Controls.Add(pdoTypeTree);
            Controls.Add(syncManagerList);
        }

        internal ListViewNF SyncManagerList
        {
            get { return syncManagerList; }
        }

        /// <summary>Empties the tree and the list and sets the list's columns.</summary>
        internal void ResetView()
        {
            pdoTypeTree.Nodes.Clear();
            syncManagerList.Items.Clear();
            syncManagerList.Columns.Clear();
            syncManagerList.Columns.Add("SM", 60);
            syncManagerList.Columns.Add("PDO", 100);
        }

        /// <summary>Adds the node of a PDO type under nodes and the row of its sync manager, when missing.</summary>
        internal void AddPdoType(TreeNodeCollection nodes, SlavePDOType type, DataTypeRef reference)
        {
            string key = ((int)type).ToString();
            if (!nodes.ContainsKey(key))
            {
                nodes.Add(new DataTypeRefNode(key, type.ToString(), reference));
            }
            if (!syncManagerList.Items.ContainsKey(key))
            {
                syncManagerList.Items.Add(key, key, -1).SubItems.Add(type.ToString());
            }
        }
    }
}

namespace PdoPickerForms
{
    /// <summary>Panel of the PDO picker in SlavePdoForm.</summary>
    internal class PdoPickerControl : UserControl
    {
    }
}

namespace PdoEditorForms
{
    /// <summary>Panel of the PDO editor in SlavePdoForm.</summary>
    internal class PdoEditorControl : UserControl
    {
        /// <summary>Clears what the panel shows before another PDO list is loaded.</summary>
        internal void ClearTexts()
        {
            foreach (Control control in Controls)
            {
                control.Text = string.Empty;
            }
        }
    }
}

/// <summary>Hidden-string lookup of PdoEntryListControl (texts are not decoded).</summary>
internal static class PrMbaalb55HAoT8cJ1w
{
    internal static string k2lhr0VCEAL(string id)
    {
        return string.Empty;
    }
}
