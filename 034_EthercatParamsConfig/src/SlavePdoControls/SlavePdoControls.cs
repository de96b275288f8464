using System.Collections;
using System.Windows.Forms;
using Config;
using EthercatParamsConfig;
using SlavePdoControls;

// Controls and helpers of SlavePdoForm (the L3 PDO editor), written from what the form asks of them.

namespace SlavePdoControls
{
    /// <summary>Dictionary handle of one PDO type of a slave.</summary>
    internal class JD2BbqvbSWog2lDXc5d : DataTypeRef
    {
        private readonly SlavePDOType pdoType;

        public JD2BbqvbSWog2lDXc5d(SlavePDOType pdoType)
        {
            this.pdoType = pdoType;
        }

        /// <summary>Readies the handle before its type is read (nothing to load for a plain handle).</summary>
        internal void GH0BUsA2BNy()
        {
        }

        internal SlavePDOType bahBzKgxGJ()
        {
            return pdoType;
        }
    }

    /// <summary>Tree node standing for a dictionary handle.</summary>
    internal class WagY5986RAEfd91vlnE : TreeNode
    {
        internal DataTypeRef zBcxEjS5ns;

        public WagY5986RAEfd91vlnE(string key, string text, DataTypeRef reference) : base(text)
        {
            Name = key;
            zBcxEjS5ns = reference;
        }
    }

    /// <summary>Orders tree nodes by their text.</summary>
    internal class FgqQhscfOoksRyjM46D : IComparer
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
    /// Sync managers of a slave: a tree of the PDO types (nPFOvpoNdU) and the list of sync managers
    /// (uhdOgDfZZR, whose rows are keyed and titled by SM number; activating a row is BuNOBInF8l.ItemActivate).
    /// </summary>
    internal class SyncManagerControl : UserControl
    {
        internal TreeView nPFOvpoNdU;
        internal ListViewNF uhdOgDfZZR;

        public SyncManagerControl()
        {
            nPFOvpoNdU = new TreeView { Name = "nPFOvpoNdU", Dock = DockStyle.Fill, HideSelection = false };
            uhdOgDfZZR = new ListViewNF { Name = "uhdOgDfZZR", Dock = DockStyle.Bottom, Height = 100, View = View.Details, FullRowSelect = true, MultiSelect = false, HideSelection = false };
            Controls.Add(nPFOvpoNdU);
            Controls.Add(uhdOgDfZZR);
        }

        internal ListViewNF BuNOBInF8l
        {
            get { return uhdOgDfZZR; }
        }

        /// <summary>Empties the tree and the list and sets the list's columns.</summary>
        internal void mKQB4ARnj2()
        {
            nPFOvpoNdU.Nodes.Clear();
            uhdOgDfZZR.Items.Clear();
            uhdOgDfZZR.Columns.Clear();
            uhdOgDfZZR.Columns.Add("SM", 60);
            uhdOgDfZZR.Columns.Add("PDO", 100);
        }

        /// <summary>Adds the node of a PDO type under nodes and the row of its sync manager, when missing.</summary>
        internal void zJ4AXpkq7R(TreeNodeCollection nodes, SlavePDOType type, DataTypeRef reference)
        {
            string key = ((int)type).ToString();
            if (!nodes.ContainsKey(key))
            {
                nodes.Add(new WagY5986RAEfd91vlnE(key, type.ToString(), reference));
            }
            if (!uhdOgDfZZR.Items.ContainsKey(key))
            {
                uhdOgDfZZR.Items.Add(key, key, -1).SubItems.Add(type.ToString());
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
        internal void vOzfhtMPl()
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
