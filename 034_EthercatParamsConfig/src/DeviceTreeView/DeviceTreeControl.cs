/*
 * Declares a WinForms user control that holds a TreeListView with five OLVColumn columns and
 * exposes an ItemSelected event.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using BrightIdeasSoftware;
using EntryContracts;

namespace DeviceTreeView
{
    internal class DeviceTreeControl : UserControl
    {
        /// <summary>
        /// Handlers receive a NodeTraversal.DictionaryNode; the event stays null until a handler is
        /// attached, so raising it needs a null check.
        /// </summary>
        public event Action<NodeTraversal.DictionaryNode> ItemSelected;

        private IContainer components;

        private TreeListView treeListView;

        private OLVColumn nameColumn;

        private OLVColumn indexColumn;

        private OLVColumn dataTypeColumn;

        private OLVColumn accessColumn;

        private OLVColumn valueColumn;
    }
}
