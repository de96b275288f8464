using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EthercatParamsConfig.PdoDict
{
    /// <summary>
    /// Picks an object-dictionary entry (tree of the dictionary, filtered by PDO mapping) and its value;
    /// OK writes val.Entry and val.Value.
    /// </summary>
    public class SelectPdoDictForm : Form
    {
        private readonly EntryInfo_Val m_val;
        private readonly bool m_editValue;
        private readonly bool m_fixEntry;
        internal readonly TreeView Tree = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
        internal readonly TextBox ValueBox = new TextBox { Dock = DockStyle.Bottom };

        /// <param name="editValue">the value can be entered</param>
        /// <param name="fixEntry">the entry of val is kept (editing an existing line); otherwise one is picked</param>
        public SelectPdoDictForm(FastDictionaryInfo dict, DictionaryInfoTree.PdoMapFilter filter, EntryInfo_Val val, bool editValue, bool fixEntry)
        {
            m_val = val;
            m_editValue = editValue;
            m_fixEntry = fixEntry;
            Text = Lang.Tr("对象字典");
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(420, 360);
            Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 32 };
            Button ok = new Button { Text = "OK", Left = 250, Top = 4, Width = 75 };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Left = 335, Top = 4, Width = 75 };
            buttons.Controls.Add(ok);
            buttons.Controls.Add(cancel);
            Controls.Add(Tree);
            Controls.Add(ValueBox);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
            ok.Click += (s, e) => { if (Apply()) { DialogResult = DialogResult.OK; Close(); } };

            foreach (DictionaryInfoTree.ObjectNode n in DictionaryInfoTree.Create(dict, filter))
                Tree.Nodes.Add(ToTreeNode(n));
            ValueBox.Text = val.Value ?? "";
            ValueBox.Enabled = editValue;
            Tree.Enabled = !fixEntry;
            if (fixEntry && val.Entry != null)
                Tree.SelectedNode = Find(Tree.Nodes, val.Entry);
        }

        private static TreeNode ToTreeNode(DictionaryInfoTree.ObjectNode n)
        {
            TreeNode t = new TreeNode(n.DictIndex + " " + n.Name) { Tag = n };
            if (n.Childs != null)
                n.Childs.ForEach(c => t.Nodes.Add(ToTreeNode(c)));
            return t;
        }

        private static TreeNode Find(TreeNodeCollection nodes, EntryInfo e)
        {
            foreach (TreeNode t in nodes)
            {
                EntryInfo x = ((DictionaryInfoTree.ObjectNode)t.Tag).ToEntryInfo_Val().Entry;
                if (x.Index == e.Index && x.SubInx == e.SubInx)
                    return t;
                TreeNode c = Find(t.Nodes, e);
                if (c != null)
                    return c;
            }
            return null;
        }

        /// <summary>Takes the picked entry and the value over into val; false when nothing usable is picked.</summary>
        internal bool Apply()
        {
            if (!m_fixEntry)
            {
                if (Tree.SelectedNode == null)
                {
                    UIUtils.ShowWarnMsg(Lang.Tr("请选择对象"));
                    return false;
                }
                m_val.Entry = ((DictionaryInfoTree.ObjectNode)Tree.SelectedNode.Tag).ToEntryInfo_Val().Entry;
            }
            if (m_editValue)
                m_val.Value = ValueBox.Text;
            return true;
        }
    }
}
