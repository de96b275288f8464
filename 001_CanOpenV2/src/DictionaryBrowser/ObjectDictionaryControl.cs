/*
 * Shows the entries of a CANopen EDS data sheet as an editable tree in an ObjectListView
 * TreeListView, and writes edited values to the device. BindDevice stores the controller, data
 * sheet and device info. InitOLVCtl attaches the static aspect getters and event handlers, and
 * RefreshView turns each data-sheet entry into a DictionaryNode and hands the list to the view.
 * Typing in the search box refilters a copy of the node list. Finishing an edit in the value
 * column sends the value through ControlAPI.WriteObjectValue. InitOLVCtl reads the bound device
 * info, so BindDevice has to run first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Runtime;
using System.Reflection;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using CanOpen_V2.Controller;
using CanOpen_V2.Utility;
using ListViewControls;
using CanDeviceInfos;
using PCI_CAN;
using UtilityModule.CanOpenEds;
using BrightIdeasSoftware;

namespace DictionaryBrowser
{
    internal partial class ObjectDictionaryControl : UserControl, IListViewControl
    {
        /// <summary>
        /// Root list of nodes owned by the control. LoadEntries replaces its contents, while
        /// ClearEntries only resets the flags of the nodes already in it.
        /// </summary>
        private class EntryList : List<DictionaryNode>
        {
            /// <summary>
            /// Rebuilds the list from scratch, one node per entry of eds.EDSParam. A null data sheet
            /// leaves the list empty rather than throwing.
            /// </summary>
            internal void LoadEntries(EDS eds)
            {
                // Clearing first lets RefreshView be called repeatedly, for example from the goto
                // button, without appending a second copy of every entry.
                this.Clear();
                if (eds != null)
                {
                    foreach (EdsObjectInfo info in eds.EDSParam)
                    {
                        this.Add(new DictionaryNode(info));
                    }
                }
            }

            /// <summary>
            /// Puts each root node and its direct children back to visible, read-only, Normal kind
            /// and enabled. Deeper descendants are not visited, no node is added or removed, and
            /// the view is not re-fed.
            /// </summary>
            internal void ClearEntries()
            {
                foreach (DictionaryNode node in this)
                {
                    node.IsVisible = true;
                    node.IsReadOnly = true;
                    node.Kind = ObjectKind.Normal;
                    node.IsEnabled = true;
                    foreach (DictionaryNode child in node.Children)
                    {
                        child.IsVisible = true;
                        child.IsReadOnly = true;
                        child.Kind = ObjectKind.Normal;
                        child.IsEnabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Row model built from one EdsObjectInfo. Several display properties are views over the
        /// same key string and object index, so changing Value changes every column that reads Key.
        /// </summary>
        private class DictionaryNode
        {
            private List<DictionaryNode> children;
            private DictionaryNode parent;
            private String name;
            private String key;
            private bool isVisible;
            private ObjectKind kind;
            private bool isReadOnly;
            private bool isEnabled;
            private uint index;

            /// <summary>
            /// The display name is the converter's parameter text, localized through
            /// GetLocalizedName. Key starts as the data-sheet default value formatted by
            /// Utility.BtoS. AccessType 1 is the only code that makes the node read-only.
            /// </summary>
            internal DictionaryNode(EdsObjectInfo info)
            {
                string value;
                this.isVisible = true;
                this.children = new List<DictionaryNode>();
                // The out value is the raw name text that GetLocalizedName receives and may
                // replace.
                CommUtility.EdsObjectInfoToParameterInf(info, out value);
                this.name = ObjectDictionaryControl.GetLocalizedName(info.Index, value, info.ObjectType, info.SubObjectNum);
                this.index = info.Index;
                this.Description = null;
                // Value's setter later overwrites this field, so after an edit Key, Tooltip, Text
                // and the value column all show the edited value instead of the default.
                this.key = Utility.BtoS((int) info.DefValue);
                this.kind = ObjectKind.Normal;
                // Any access code other than 1 leaves IsReadOnly false, which lets
                // OnCellEditStarting open the value editor.
                this.isReadOnly = info.AccessType == 1;
                this.isEnabled = true;
            }

            internal bool IsVisible
            {
                get
                {
                    return this.isVisible;
                }
                set
                {
                    this.isVisible = value;
                }
            }

            internal bool IsReadOnly
            {
                get
                {
                    return this.isReadOnly;
                }
                set
                {
                    this.isReadOnly = value;
                }
            }

            internal ObjectKind Kind
            {
                get
                {
                    return this.kind;
                }
                set
                {
                    this.kind = value;
                }
            }

            internal bool IsEnabled
            {
                get
                {
                    return this.isEnabled;
                }
                set
                {
                    this.isEnabled = value;
                }
            }

            internal List<DictionaryNode> Children
            {
                get
                {
                    return this.children;
                }
                set
                {
                    this.children = value;
                }
            }

            internal DictionaryNode Parent
            {
                get
                {
                    return this.parent;
                }
                set
                {
                    this.parent = value;
                }
            }

            internal String Name
            {
                get
                {
                    return this.name;
                }
                set
                {
                    this.name = value;
                }
            }

            /// <summary>
            /// Key has no setter of its own; it changes only through Value.
            /// </summary>
            internal String Key
            {
                get
                {
                    return this.key;
                }
            }

            /// <summary>
            /// Round-trips the key: Utility.StoI parses Tooltip and Utility.BtoS formats it again,
            /// so the index column shows the key in BtoS's format rather than as typed.
            /// </summary>
            internal String Text
            {
                get
                {
                    return Utility.BtoS(Utility.StoI(this.Tooltip));
                }
            }

            internal String Tooltip
            {
                get
                {
                    return this.Key;
                }
            }

            /// <summary>
            /// A get-only auto-property can be assigned only in the constructor, and the
            /// constructor sets it to null. Index and the default column therefore read null for
            /// every node.
            /// </summary>
            internal String Description { get; }

            /// <summary>
            /// No assignment exists, so it keeps the default false. GetTypeAspect passes this value
            /// to GetDataTypeString.
            /// </summary>
            internal bool IsFolder { get; }

            internal bool CanEdit
            {
                get
                {
                    return this.IsReadOnly;
                }
            }

            internal bool IsHidden
            {
                get
                {
                    return this.IsReadOnly;
                }
            }

            internal bool IsRequired
            {
                get
                {
                    return true;
                }
            }

            /// <summary>
            /// Because IsHidden returns IsReadOnly, this is true exactly when the node is not
            /// read-only.
            /// </summary>
            internal bool IsValid
            {
                get
                {
                    return !this.IsReadOnly && !this.IsHidden;
                }
            }

            internal String Path
            {
                get
                {
                    return this.Name;
                }
            }

            /// <summary>
            /// Returns the object index of the data-sheet entry, whatever the display name. Address
            /// and the write in OnCellEditFinishing read this property.
            /// </summary>
            internal uint Depth
            {
                get
                {
                    return this.index;
                }
            }

            /// <summary>
            /// The object index formatted by Utility.BtoS, shown in the address column.
            /// </summary>
            internal String Address
            {
                get
                {
                    return Utility.BtoS(this.Depth);
                }
            }

            /// <summary>
            /// The setter writes the same field Key returns. OnCellEditFinishing relies on this to
            /// keep the edited text before sending it.
            /// </summary>
            internal String Value
            {
                get
                {
                    return this.Key;
                }
                set
                {
                    this.key = value;
                }
            }

            internal String Index
            {
                get
                {
                    return this.Description;
                }
            }
        }

        /// <summary>
        /// Master list of nodes. Filtering works on copies of this list, but the invisible and
        /// enabled flags it sets land on these same node instances.
        /// </summary>
        private EntryList entries;
        /// <summary>
        /// Null until BindDevice runs. Only OnCellEditFinishing uses it, to write values to the
        /// device.
        /// </summary>
        private ControlAPI controlApi;
        /// <summary>
        /// InitOLVCtl subscribes to this object's DeviceChanged event, so it has to be bound before
        /// that call.
        /// </summary>
        private CanDeviceInfo deviceInfo;
        private EDS eds;
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel;
        private ToolStrip toolStrip;
        private ToolStripButton expandAllButton;
        private ToolStripButton collapseAllButton;
        private ToolStripSeparator separator1;
        private ToolStripTextBox searchTextBox;
        private ToolStripButton gotoButton;
        private ToolStripSeparator separator2;
        private TreeListView treeListView;
        private OLVColumn nameColumn;
        private OLVColumn addressColumn;
        private OLVColumn indexColumn;
        private OLVColumn typeColumn;
        private OLVColumn defaultValueColumn;
        private OLVColumn valueColumn;
        private ToolStripButton sortButton;
        private ToolStripButton configuratorButton;
        private ToolStripSeparator separator3;
        /// <summary>
        /// Created once per type and shared by every instance; InitOLVCtl assigns them to the
        /// columns.
        /// </summary>
        private static AspectGetterDelegate nameAspectGetter = new AspectGetterDelegate(ObjectDictionaryControl.GetNameAspect);
        private static AspectGetterDelegate addressAspectGetter = new AspectGetterDelegate(ObjectDictionaryControl.GetAddressAspect);
        private static AspectGetterDelegate typeAspectGetter = new AspectGetterDelegate(ObjectDictionaryControl.GetTypeAspect);
        private static AspectGetterDelegate defaultAspectGetter = new AspectGetterDelegate(ObjectDictionaryControl.GetDefaultAspect);
        private static AspectGetterDelegate textAspectGetter = new AspectGetterDelegate(ObjectDictionaryControl.GetTextAspect);
        private static AspectGetterDelegate valueAspectGetter = new AspectGetterDelegate(ObjectDictionaryControl.GetValueAspect);
        /// <summary>
        /// Unlike the aspect getters, these two cast the row straight to DictionaryNode, so any
        /// other row type throws here.
        /// </summary>
        private static TreeListView.CanExpandGetterDelegate canExpandGetter = new TreeListView.CanExpandGetterDelegate(ObjectDictionaryControl.CanExpand);
        private static TreeListView.ChildrenGetterDelegate childrenGetter = new TreeListView.ChildrenGetterDelegate(ObjectDictionaryControl.GetChildren);

        /// <summary>
        /// InitializeComponent has to create the controls before InitializeView configures them.
        /// Rows appear only after BindDevice, InitOLVCtl and RefreshView have also run.
        /// </summary>
        internal ObjectDictionaryControl()
        {
            this.InitializeComponent();
            this.InitializeView();
            this.entries = new EntryList();
        }

        /// <summary>
        /// Applies shared UI settings and row height, then enables cell format events so
        /// OnFormatCell is raised.
        /// </summary>
        private void InitializeView()
        {
            Utility.UpdateUI(this);
            this.treeListView.RowHeight = Utility.UI.GridRowHeight;
            this.treeListView.HeaderUsesThemes = false;
            this.treeListView.HeaderStyle = ColumnHeaderStyle.Clickable;
            this.treeListView.HeaderWordWrap = true;
            this.treeListView.UseCellFormatEvents = true;
            this.treeListView.ShowItemToolTips = true;
        }

        /// <summary>
        /// Only stores the references and refreshes nothing; RefreshView or SetOLVData has to
        /// follow for rows to appear.
        /// </summary>
        internal void BindDevice(ControlAPI controlApi, EDS eds, CanDeviceInfo deviceInfo)
        {
            this.controlApi = controlApi;
            this.eds = eds;
            this.deviceInfo = deviceInfo;
        }

        /// <summary>
        /// Builds new nodes from the data sheet, so earlier flag changes and edited values are
        /// discarded. The full list is then handed to the view and sorted.
        /// </summary>
        public void RefreshView()
        {
            this.entries.LoadEntries(this.eds);
            this.SetOLVData();
        }

        /// <summary>
        /// Resets flags on the existing nodes but neither calls SetObjects nor refreshes the tree.
        /// </summary>
        public void ResetView()
        {
            this.entries.ClearEntries();
        }

        /// <summary>
        /// Does not expand anything itself; it raises ListViewCommands.ExpandRequested with
        /// ExpandAll for whoever handles it, and does nothing if no handler is attached.
        /// </summary>
        private void OnExpandAllClick(object sender, EventArgs e)
        {
            if (ListViewCommands.ExpandRequested != null)
            {
                ListViewCommands.ExpandRequested(this, new IListViewControl.ExpandEventArgs(ListViewCommands.ExpandAll));
            }
        }

        /// <summary>
        /// Items.Count is read on every pass because collapsing removes child rows. For rows A, A1,
        /// A2, B: i=0 collapses A, which leaves A and B, and i=1 then collapses B.
        /// </summary>
        private void CollapseAll()
        {
            for (int i = 0; i < this.treeListView.Items.Count; i++)
            {
                this.treeListView.Collapse(this.treeListView.GetModelObject(i));
            }
        }

        /// <summary>
        /// With non-empty search text, FilterNodes narrows a copy of entries, so every node shows
        /// again once the search text is cleared.
        /// </summary>
        private void OnFilterClick(object sender, EventArgs e)
        {
            // Wired to the search box's TextChanged, so every keystroke refilters the list.
            string text = this.searchTextBox.Text;
            // A copy, so FilterNodes can overwrite it without shrinking entries.
            List<DictionaryNode> rootObject = new List<DictionaryNode>(this.entries);
            if (text != "")
            {
                this.FilterNodes(rootObject, ObjectKind.Normal);
            }
            this.treeListView.SetObjects(rootObject, true);
        }

        /// <summary>
        /// Keeps the matching nodes, marks the others invisible, and then overwrites nodes with the
        /// matches.
        /// </summary>
        private void FilterNodes(List<DictionaryNode> nodes, ObjectKind kind)
        {
            // Keeps the nodes that match the search, marks the rest invisible, and falls back to a
            // search of the children when no root matches.
            List<DictionaryNode> list = new List<DictionaryNode>();
            int count = 0;
            foreach (DictionaryNode node in nodes)
            {
                if (this.MatchesFilter(node, kind))
                {
                    list.Add(node);
                    node.IsEnabled = true;
                    node.IsVisible = true;
                }
                else
                {
                    // MatchesFilter has just returned false for this node, so the next line leaves
                    // its previous IsEnabled value unchanged.
                    count++;
                    node.IsEnabled = node.IsEnabled || this.MatchesFilter(node, kind);
                    node.IsVisible = false;
                }
            }
            // Runs only when no root matched. Example: with roots R1 and R2 both failing and R1's
            // child C matching, C is enabled and C.Parent is added once through AddIfNotExist.
            if (count == nodes.Count)
            {
                foreach (DictionaryNode entry in nodes)
                {
                    foreach (DictionaryNode child in entry.Children)
                    {
                        if (this.MatchesFilter(child, kind))
                        {
                            child.IsEnabled = true;
                            list.AddIfNotExist<DictionaryNode>(child.Parent);
                        }
                    }
                }
            }
            // Overwritten in place so the caller's list reference sees the result.
            nodes.Clear();
            nodes.AddRange(list);
        }

        /// <summary>
        /// A node of the given kind whose name, value or address holds the search text.
        /// </summary>
        private bool MatchesFilter(DictionaryNode node, ObjectKind kind)
        {
            // Requires the node's kind to equal the requested kind. Empty text then matches every
            // node of that kind; otherwise Name or Key must contain the text, ignoring case.
            string text = this.searchTextBox.Text;
            return node.Kind == kind && (text == "" || node.Name.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0
                || node.Key.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0);
        }

        /// <summary>
        /// Uses the dictionary name only when the UI language is CUL_CHS and NameDic has the index.
        /// Otherwise the data-sheet name is returned unchanged; objectType and subObjectNum are not read.
        /// </summary>
        private static String GetLocalizedName(uint index, String name, int objectType, int subObjectNum)
        {
            // Under any other UI language, or for an index missing from NameDic, the incoming name
            // passes through unchanged.
            if ((Utility.CurLanguage != CurrentLanguage.CUL_CHS) || !Parameter.NameDic.ContainsKey(index))
            {
                return name;
            }
            return Utility.GetDescriptionByCurLanguage(Parameter.NameDic[index]);
        }

        /// <summary>
        /// Does nothing when the view's Objects is not a List of DictionaryNode. The tree is
        /// expanded first so a child row can be selected.
        /// </summary>
        public void SelFirstParamNode()
        {
            List<DictionaryNode> objects = this.treeListView.Objects as List<DictionaryNode>;
            if (objects != null)
            {
                DictionaryNode selected = null;
                if (objects.Count != 0)
                {
                    this.treeListView.ExpandAll();
                    foreach (DictionaryNode node in objects)
                    {
                        // A Param-kind root wins even when it comes later. For roots [R1 enabled
                        // with child c1, R2 of kind Param], c1 is picked first and then replaced
                        // by R2.
                        if (node.Kind == ObjectKind.Param)
                        {
                            selected = node;
                            break;
                        }
                        if (((selected == null) && node.IsEnabled) && (node.Children.Count != 0))
                        {
                            selected = node.Children[0];
                        }
                    }
                }
                if (selected != null)
                {
                    this.treeListView.SelectedObject = selected;
                    this.treeListView.EnsureModelVisible(selected);
                    // Scrolls the list so the selected row is the top visible row.
                    this.treeListView.TopItemIndex = this.treeListView.SelectedIndex;
                }
            }
        }

        /// <summary>
        /// Raises the OpenConfigurator command for the host to handle; nothing happens without a
        /// handler.
        /// </summary>
        private void OnConfiguratorClick(object sender, EventArgs e)
        {
            if (ListViewCommands.CommandRequested != null)
            {
                ListViewCommands.CommandRequested(this, new IListViewControl.CommandEventArgs(ListViewCommands.OpenConfigurator), null);
            }
        }

        /// <summary>
        /// Raises the ToggleSort command for the host to handle; nothing happens without a handler.
        /// </summary>
        private void OnSortClick(object sender, EventArgs e)
        {
            if (ListViewCommands.CommandRequested != null)
            {
                ListViewCommands.CommandRequested(this, new IListViewControl.CommandEventArgs(ListViewCommands.ToggleSort), null);
            }
        }

        /// <summary>
        /// Rebuilds every node from the data sheet through RefreshView.
        /// </summary>
        private void OnGotoClick(object sender, EventArgs e)
        {
            this.RefreshView();
        }

        /// <summary>
        /// Sets the item's back color to light blue when the cell is in column 0 or 1, which are
        /// the name and address columns.
        /// </summary>
        private void OnFormatCell(object sender, FormatCellEventArgs e)
        {
            if (e.ColumnIndex < 2)
            {
                e.Item.BackColor = Color.LightBlue;
            }
        }

        /// <summary>
        /// Attaches getters, handlers and localized texts. Any exception, such as unbound device
        /// info at the DeviceChanged subscription, is logged, and the remaining lines of the block
        /// are skipped.
        /// </summary>
        public void InitOLVCtl()
        {
            try
            {
                this.treeListView.CanExpandGetter = canExpandGetter;
                this.treeListView.ChildrenGetter = childrenGetter;
                this.nameColumn.AspectGetter = nameAspectGetter;
                this.addressColumn.AspectGetter = addressAspectGetter;
                // Each column takes the getter that matches its header.
                this.indexColumn.AspectGetter = textAspectGetter;
                this.typeColumn.AspectGetter = typeAspectGetter;
                this.defaultValueColumn.AspectGetter = defaultAspectGetter;
                this.valueColumn.AspectGetter = valueAspectGetter;
                this.treeListView.CellEditStarting += new CellEditEventHandler(this.OnCellEditStarting);
                this.treeListView.CellEditFinishing += new CellEditEventHandler(this.OnCellEditFinishing);
                this.treeListView.FormatCell += new EventHandler<FormatCellEventArgs>(this.OnFormatCell);
                // Key presses and device changes both go to OnRefreshRequested, which tells them
                // apart by the type of their event args.
                this.treeListView.TopLevelKeyDown += new KeyEventHandler(this.OnRefreshRequested);
                this.treeListView.CellToolTipShowing += new EventHandler<ToolTipShowingEventArgs>(this.OnCellToolTipShowing);
                this.treeListView.ButtonClick += new EventHandler<CellClickEventArgs>(this.OnButtonClick);
                this.indexColumn.FillsFreeSpace = true;
                this.valueColumn.FillsFreeSpace = true;
                // The expand and collapse buttons are enabled only when Utility.IsAllowAcces is
                // true.
                this.expandAllButton.Enabled = Utility.IsAllowAcces;
                this.collapseAllButton.Enabled = Utility.IsAllowAcces;
                this.deviceInfo.DeviceChanged += new EventHandler<CanDeviceInfo.DeviceChangedEventArgs>(this.OnRefreshRequested);
                this.nameColumn.Text = Utility.Str(StrID.STRID_COL_Name);
                this.indexColumn.Text = Utility.Str(StrID.STRID_COL_Index);
                this.typeColumn.Text = Utility.Str(StrID.STRID_COL_Type);
                this.defaultValueColumn.Text = Utility.Str(StrID.STRID_COL_DefaultValue);
                this.valueColumn.Text = Utility.Str(StrID.STRID_COL_InitValue);
                this.expandAllButton.ToolTipText = Utility.Str(StrID.STRID_EXPALL);
                this.collapseAllButton.ToolTipText = Utility.Str(StrID.STRID_COLALL);
                this.gotoButton.ToolTipText = Utility.Str(StrID.STRID_GOTO_1900);
                this.sortButton.ToolTipText = Utility.Str(StrID.STRID_SORT_UPDOWN);
                this.configuratorButton.ToolTipText = Utility.Str(StrID.STRID_OPEN_EDS_CONFIGURATOR);
            }
            catch (Exception exception)
            {
                LogHelper.Error(MethodInfo.GetCurrentMethod().ToString(), "exception:{0}", new object[] { exception.Message });
            }
        }

        /// <summary>
        /// The value of a read-only node is not edited.
        /// </summary>
        private void OnCellEditStarting(object sender, CellEditEventArgs e)
        {
            DictionaryNode node;
            // Setting Cancel does not stop PrepareEditor from running for read-only nodes.
            if ((e.Column == this.valueColumn) && ((node = e.RowObject as DictionaryNode) != null))
            {
                e.Cancel = node.IsReadOnly;
                this.PrepareEditor(e, node);
            }
            else if (((e.Column == this.addressColumn) && ((node = e.RowObject as DictionaryNode) != null)) && node.IsFolder)
            {
                e.Value = node.Key;
            }
        }

        /// <summary>
        /// Keeps the edited value and writes it to the device, using node.Depth as the object
        /// index. An empty value is neither kept nor sent.
        /// </summary>
        private void OnCellEditFinishing(object sender, CellEditEventArgs e)
        {
            DictionaryNode node;
            // Convert.ToString returns an empty string for null, so a cleared cell counts as empty
            // and nothing is written.
            if ((!e.Cancel && (e.Column == this.valueColumn)) && ((node = e.RowObject as DictionaryNode) != null))
            {
                string value = Convert.ToString(e.NewValue);
                if (value.Length > 0)
                {
                    // The node is updated before the write, so if WriteObjectValue throws, the
                    // node still holds the new value.
                    node.Value = value;
                    this.controlApi.WriteObjectValue(node.Depth, node.Value);
                }
            }
        }

        /// <summary>
        /// Only a TextBox editor is right-aligned; any other editor control is left unchanged.
        /// </summary>
        private void PrepareEditor(CellEditEventArgs e, DictionaryNode node)
        {
            TextBox box = e.Control as TextBox;
            if (box != null)
            {
                box.TextAlign = HorizontalAlignment.Right;
            }
        }

        private void OnRefreshRequested(object sender, EventArgs e)
        {
            // Editing of column 1 starts only when exactly one row is selected and the event is
            // either Enter or not a key event, a device change included. Otherwise a device change
            // just refreshes the tree and other keys do nothing.
            if (((e is KeyEventArgs) && (((KeyEventArgs) e).KeyCode != Keys.Return)) || ((this.treeListView.SelectedObjects.Count > 1) || (this.treeListView.SelectedObject == null)))
            {
                if (e is CanDeviceInfo.DeviceChangedEventArgs)
                {
                    this.treeListView.Refresh();
                }
            }
            else
            {
                this.treeListView.EditSubItem(this.treeListView.SelectedItem, 1);
            }
        }

        private void OnCellToolTipShowing(object sender, ToolTipShowingEventArgs e)
        {
            OLVListItem model = e.Item;
            // Every cell's tooltip shows the text of the row's first subitem.
            e.Text = (model == null) ? null : model.SubItems[0].Text;
        }

        private void OnButtonClick(object sender, CellClickEventArgs e)
        {
            // RowIndex -1 excludes clicks outside a row. For column 3 the method builds edit args
            // with the tree view as the control, an empty rectangle and subitem 1, then calls
            // PrepareEditor.
            if ((e.RowIndex > -1) && (e.ColumnIndex == 3))
            {
                this.PrepareEditor(new CellEditEventArgs(e.Column, this.treeListView, new Rectangle(0, 0, 0, 0), e.Item, 1), e.Model as DictionaryNode);
            }
        }

        /// <summary>
        /// Hands the view the full entries list itself, not a copy, and sorts it ascending by the
        /// default value column. Errors are logged, not rethrown.
        /// </summary>
        public void SetOLVData()
        {
            try
            {
                this.treeListView.SetObjects(this.entries);
                this.treeListView.Sort(this.defaultValueColumn, SortOrder.Ascending);
            }
            catch (Exception exception)
            {
                LogHelper.Error(MethodInfo.GetCurrentMethod().ToString(), "exception is:{0}", new object[] { exception });
            }
        }

        /// <summary>
        /// base.Dispose sits in finally, so it runs even when disposing the components throws; that
        /// exception is logged, not rethrown.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (this.components != null))
                {
                    this.components.Dispose();
                }
            }
            catch (Exception exception)
            {
                LogHelper.Error(MethodInfo.GetCurrentMethod().ToString(), exception.Message);
                LogHelper.Error(MethodInfo.GetCurrentMethod().ToString(), exception.StackTrace);
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Row 0 of the layout is a fixed 25-pixel toolbar and row 1, the tree, fills the rest. The
        /// tree runs in virtual mode with single-click editing, and the search box's TextChanged is
        /// wired to OnFilterClick.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(ObjectDictionaryControl));
            this.tableLayoutPanel = new TableLayoutPanel();
            this.toolStrip = new ToolStrip();
            this.separator1 = new ToolStripSeparator();
            this.separator2 = new ToolStripSeparator();
            this.separator3 = new ToolStripSeparator();
            this.searchTextBox = new ToolStripTextBox();
            this.expandAllButton = new ToolStripButton();
            this.collapseAllButton = new ToolStripButton();
            this.gotoButton = new ToolStripButton();
            this.sortButton = new ToolStripButton();
            this.configuratorButton = new ToolStripButton();
            this.treeListView = new TreeListView();
            this.nameColumn = new OLVColumn();
            this.addressColumn = new OLVColumn();
            this.indexColumn = new OLVColumn();
            this.typeColumn = new OLVColumn();
            this.defaultValueColumn = new OLVColumn();
            this.valueColumn = new OLVColumn();
            this.tableLayoutPanel.SuspendLayout();
            this.toolStrip.SuspendLayout();
            ((ISupportInitialize) this.treeListView).BeginInit();
            base.SuspendLayout();
            this.tableLayoutPanel.BackColor = Color.FromArgb(0xff, 0xff, 0xff);
            this.tableLayoutPanel.ColumnCount = 1;
            this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel.Controls.Add(this.toolStrip, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.treeListView, 0, 1);
            this.tableLayoutPanel.Dock = DockStyle.Fill;
            this.tableLayoutPanel.Location = new Point(0, 0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 2;
            this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
            this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel.Size = new Size(0x259, 0x2a1);
            this.tableLayoutPanel.TabIndex = 6;
            this.toolStrip.BackColor = Color.White;
            this.toolStrip.Dock = DockStyle.Fill;
            this.toolStrip.Items.AddRange(new ToolStripItem[] { this.expandAllButton, this.collapseAllButton, this.gotoButton, this.sortButton, this.separator1, this.searchTextBox, this.separator2, this.configuratorButton, this.separator3 });
            this.toolStrip.Location = new Point(0, 0);
            this.toolStrip.Margin = new Padding(0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new Size(0x259, 0x19);
            this.toolStrip.TabIndex = 8;
            this.toolStrip.Text = "toolStrip3";
            this.searchTextBox.Name = "searchTextBox";
            this.searchTextBox.Overflow = ToolStripItemOverflow.Never;
            this.searchTextBox.Size = new Size(150, 0x19);
            this.searchTextBox.TextChanged += new EventHandler(this.OnFilterClick);
            this.expandAllButton.Image = (Image) manager.GetObject("toolStripBtn.Image");
            this.expandAllButton.ImageTransparentColor = Color.Magenta;
            this.expandAllButton.Name = "expandAllButton";
            this.expandAllButton.Size = new Size(0x18, 0x16);
            this.expandAllButton.Text = "tRJoCMsmIZtWenUbeZ8";
            this.expandAllButton.Click += new EventHandler(this.OnExpandAllClick);
            this.collapseAllButton.Image = (Image) manager.GetObject("toolStripButton1.Image");
            this.collapseAllButton.ImageTransparentColor = Color.Magenta;
            this.collapseAllButton.Name = "collapseAllButton";
            this.collapseAllButton.Size = new Size(0x18, 0x16);
            this.collapseAllButton.Text = "toolStripButton1";
            this.collapseAllButton.Click += new EventHandler((s, e) => this.CollapseAll());
            this.gotoButton.Image = (Image) manager.GetObject("toolStripButton2.Image");
            this.gotoButton.ImageTransparentColor = Color.Magenta;
            this.gotoButton.Name = "gotoButton";
            this.gotoButton.Size = new Size(0x18, 0x16);
            this.gotoButton.Text = "toolStripButton2";
            this.gotoButton.Click += new EventHandler(this.OnGotoClick);
            this.sortButton.Image = (Image) manager.GetObject("toolStripButton3.Image");
            this.sortButton.ImageTransparentColor = Color.Magenta;
            this.sortButton.Name = "sortButton";
            this.sortButton.Size = new Size(0x18, 0x16);
            this.sortButton.Text = "toolStripButton3";
            this.sortButton.Click += new EventHandler(this.OnSortClick);
            this.configuratorButton.Image = (Image) manager.GetObject("toolStripButton4.Image");
            this.configuratorButton.ImageTransparentColor = Color.Magenta;
            this.configuratorButton.Name = "configuratorButton";
            this.configuratorButton.Size = new Size(0x18, 0x16);
            this.configuratorButton.Text = "tRJoCMsmIZtWenUbeZ8";
            this.configuratorButton.Click += new EventHandler(this.OnConfiguratorClick);
            this.treeListView.AllColumns.Add(this.nameColumn);
            this.treeListView.AllColumns.Add(this.addressColumn);
            this.treeListView.AllColumns.Add(this.indexColumn);
            this.treeListView.AllColumns.Add(this.typeColumn);
            this.treeListView.AllColumns.Add(this.defaultValueColumn);
            this.treeListView.AllColumns.Add(this.valueColumn);
            this.treeListView.AlternateRowBackColor = Color.FromArgb(0xf9, 0xfb, 0xfd);
            this.treeListView.BackColor = Color.FromArgb(0xf9, 0xfb, 0xfd);
            this.treeListView.CellEditActivation = ObjectListView.CellEditActivateMode.SingleClick;
            this.treeListView.CheckBoxes = true;
            this.treeListView.Columns.AddRange(new ColumnHeader[] { this.nameColumn, this.addressColumn, this.indexColumn, this.typeColumn, this.defaultValueColumn, this.valueColumn });
            this.treeListView.Dock = DockStyle.Fill;
            this.treeListView.FullRowSelect = true;
            this.treeListView.GridLines = true;
            this.treeListView.HeaderWordWrap = true;
            this.treeListView.LabelEdit = true;
            this.treeListView.Location = new Point(3, 0x1c);
            this.treeListView.MultiSelect = false;
            this.treeListView.Name = "treeListView";
            this.treeListView.OwnerDraw = true;
            this.treeListView.RenderNonEditableCheckboxesAsDisabled = true;
            this.treeListView.SelectColumnsOnRightClick = false;
            this.treeListView.ShowCommandMenuOnRightClick = true;
            this.treeListView.ShowGroups = false;
            this.treeListView.ShowHeaderInAllViews = true;
            this.treeListView.Size = new Size(0x253, 0x284);
            this.treeListView.TabIndex = 7;
            this.treeListView.UseAlternatingBackColors = true;
            this.treeListView.UseCellFormatEvents = true;
            this.treeListView.UseFiltering = true;
            this.treeListView.View = View.Details;
            this.treeListView.VirtualMode = true;
            this.nameColumn.HeaderImageKey = "Name";
            this.addressColumn.HeaderImageKey = "Index";
            this.addressColumn.Text = "vuznwaWZCUVvcAIdtVr";
            this.indexColumn.HeaderImageKey = "Index";
            this.indexColumn.Width = 80;
            this.typeColumn.HeaderImageKey = "Type";
            this.typeColumn.Text = "typeColumn";
            this.typeColumn.Width = 100;
            this.defaultValueColumn.HeaderImageKey = "Default";
            this.defaultValueColumn.Width = 80;
            this.valueColumn.ButtonPadding = new Size(3, 3);
            this.valueColumn.HeaderImageKey = "Value";
            this.valueColumn.IsEditable = true;
            this.valueColumn.Text = "valueColumn";
            this.valueColumn.Width = 80;
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.tableLayoutPanel);
            base.Name = "ObjectDictionaryControl";
            base.Size = new Size(0x259, 0x2a1);
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            ((ISupportInitialize) this.treeListView).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Each aspect getter also accepts Parameter rows and returns null for any other type.
        /// </summary>
        private static Object GetNameAspect(Object rowObject)
        {
            if (rowObject is DictionaryNode)
            {
                return ((DictionaryNode) rowObject).Name;
            }
            if (rowObject is Parameter)
            {
                return ((Parameter) rowObject).Description;
            }
            return null;
        }

        private static Object GetAddressAspect(Object rowObject)
        {
            if (rowObject is DictionaryNode)
            {
                return ((DictionaryNode) rowObject).Address;
            }
            if (rowObject is Parameter)
            {
                return Utility.BtoS(((Parameter) rowObject).Index);
            }
            return null;
        }

        /// <summary>
        /// Nodes pass their IsFolder flag to GetDataTypeString, while Parameter rows pass DataType
        /// cast to uint.
        /// </summary>
        private static Object GetTypeAspect(Object rowObject)
        {
            if (rowObject is DictionaryNode)
            {
                return Utility.GetDataTypeString(((DictionaryNode) rowObject).IsFolder);
            }
            if (rowObject is Parameter)
            {
                return Utility.GetDataTypeString((uint) ((Parameter) rowObject).DataType);
            }
            return null;
        }

        /// <summary>
        /// Nodes yield their Description, which is null, and Parameter rows yield DefValue.
        /// </summary>
        private static Object GetDefaultAspect(Object rowObject)
        {
            if (rowObject is DictionaryNode)
            {
                return ((DictionaryNode) rowObject).Description;
            }
            if (rowObject is Parameter)
            {
                return ((Parameter) rowObject).DefValue;
            }
            return null;
        }

        /// <summary>
        /// Assigned to the index column, which shows a node's Text.
        /// </summary>
        private static Object GetTextAspect(Object rowObject)
        {
            if (rowObject is DictionaryNode)
            {
                return ((DictionaryNode) rowObject).Text;
            }
            return null;
        }

        /// <summary>
        /// Assigned to the value column. Tooltip returns Key, so the cell follows edits stored
        /// through Value.
        /// </summary>
        private static Object GetValueAspect(Object rowObject)
        {
            if (rowObject is DictionaryNode)
            {
                return ((DictionaryNode) rowObject).Tooltip;
            }
            return null;
        }

        /// <summary>
        /// A read-only node gets an expander; the cast throws for any row that is not a
        /// DictionaryNode.
        /// </summary>
        private static bool CanExpand(Object rowObject)
        {
            return ((DictionaryNode)rowObject).IsReadOnly;
        }

        private static IEnumerable GetChildren(Object rowObject)
        {
            return ((DictionaryNode)rowObject).Children;
        }
    }
}
