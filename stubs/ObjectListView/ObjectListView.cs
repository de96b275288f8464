// Stand-in for ObjectListView (BrightIdeasSoftware): a ListView that shows a list of model objects through OLVColumns,
// with selection by model, check states, filtering, sorting, cell formatting events and in-place cell editing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    public class ObjectListView : ListView, ISupportInitialize
    {
        public enum CellEditActivateMode { None = 0, SingleClick = 1, DoubleClick = 2, F2Only = 3, SingleClickAlways = 4 }

        protected List<object> objects = new List<object>();
        List<object> shown = new List<object>();
        readonly List<OLVColumn> allColumns = new List<OLVColumn>();
        Control cellEditor;
        CellEditEventArgs cellEditArgs;

        public ObjectListView()
        {
            View = View.Details;
            FullRowSelect = true;
            HideSelection = false;
        }

        // ---- appearance and options (kept as set) ----
        public CellEditActivateMode CellEditActivation { get; set; }
        public bool CellEditUseWholeCell { get; set; }
        public bool CellEditEnterChangesRows { get; set; }
        public bool CellEditTabChangesRows { get; set; }
        public bool UseCellFormatEvents { get; set; }
        public bool UseAlternatingBackColors { get; set; }
        public Color AlternateRowBackColor { get; set; } = Color.Empty;
        public bool UseFiltering { get; set; }
        public bool UseFilterIndicator { get; set; }
        public bool UseOverlays { get; set; }
        public bool UseHotItem { get; set; }
        public bool UseHyperlinks { get; set; }
        public bool UseTranslucentSelection { get; set; }
        public bool UseTranslucentHotItem { get; set; }
        public bool UseExplorerTheme { get; set; }
        public bool UseCustomSelectionColors { get; set; }
        public bool UseSubItemCheckBoxes { get; set; }
        public bool HeaderUsesThemes { get; set; }
        public bool HeaderWordWrap { get; set; }
        public int HeaderMaximumHeight { get; set; } = -1;
        public bool ShowCommandMenuOnRightClick { get; set; }
        public bool ShowFilterMenuOnRightClick { get; set; }
        public bool ShowHeaderInAllViews { get; set; } = true;
        public bool ShowImagesOnSubItems { get; set; }
        public bool ShowSortIndicators { get; set; } = true;
        public bool SelectColumnsOnRightClick { get; set; } = true;
        public bool SelectColumnsMenuStaysOpen { get; set; }
        public bool RenderNonEditableCheckboxesAsDisabled { get; set; }
        public bool TriStateCheckBoxes { get; set; }
        public bool IsSearchOnSortColumn { get; set; }
        public bool IsSimpleDragSource { get; set; }
        public bool IsSimpleDropSink { get; set; }
        public bool SortGroupItemsByPrimaryColumn { get; set; }
        public bool HasCollapsibleGroups { get; set; }
        public bool CopySelectionOnControlC { get; set; }
        public bool UpdateSpaceFillingColumnsWhenDraggingColumnDivider { get; set; }
        public bool PersistentCheckBoxes { get; set; }
        public string EmptyListMsg { get; set; }
        public Font EmptyListMsgFont { get; set; }
        public TextOverlay OverlayText { get; } = new TextOverlay();
        public int RowHeight { get; set; } = -1;
        public int SpaceBetweenGroups { get; set; }
        public Color SelectedBackColor { get; set; }
        public Color SelectedForeColor { get; set; }
        public Color UnfocusedSelectedBackColor { get; set; }
        public Color UnfocusedSelectedForeColor { get; set; }
        public new bool OwnerDraw { get; set; }
        public new bool VirtualMode { get; set; }
        public object DefaultRenderer { get; set; }
        public ToolTipControl CellToolTip { get; } = new ToolTipControl();
        public ToolTipControl HeaderToolTip { get; } = new ToolTipControl();
        public CheckStateGetterDelegate CheckStateGetter { get; set; }
        public CheckStatePutterDelegate CheckStatePutter { get; set; }
        public BooleanCheckStateGetterDelegate BooleanCheckStateGetter { set { CheckStateGetter = value == null ? null : (CheckStateGetterDelegate)(x => value(x) ? CheckState.Checked : CheckState.Unchecked); } }
        public BooleanCheckStatePutterDelegate BooleanCheckStatePutter { set { CheckStatePutter = value == null ? null : (CheckStatePutterDelegate)((x, s) => value(x, s == CheckState.Checked) ? CheckState.Checked : CheckState.Unchecked); } }

        // ---- events ----
        public event EventHandler<FormatRowEventArgs> FormatRow;
        public event EventHandler<FormatCellEventArgs> FormatCell;
        public event CellEditEventHandler CellEditStarting;
        public event CellEditEventHandler CellEditValidating;
        public event CellEditEventHandler CellEditFinishing;
        public event CellEditEventHandler CellEditFinished;
        public event EventHandler<CellClickEventArgs> CellClick;
        public event EventHandler<CellRightClickEventArgs> CellRightClick;
        public event EventHandler<CellOverEventArgs> CellOver;
        public event EventHandler<ToolTipShowingEventArgs> CellToolTipShowing;
        public event EventHandler<ToolTipShowingEventArgs> HeaderToolTipShowing;
        /// <summary>Raised with the cell tool tip events, before the tip shows.</summary>
        public event EventHandler<ToolTipShowingEventArgs> ToolTipShowing;
        /// <summary>Raised for each key pressed in the list (before any editing starts).</summary>
        public event KeyEventHandler TopLevelKeyDown;
        public event EventHandler<CellClickEventArgs> ButtonClick;
        public event EventHandler<HyperlinkClickedEventArgs> HyperlinkClicked;
        public event EventHandler<ItemsChangedEventArgs> ItemsChanged;
        public event EventHandler SelectionChanged;

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        // ---- columns ----
        /// <summary>Every column, shown or not (the designer adds columns here and to Columns).</summary>
        public List<OLVColumn> AllColumns
        {
            get
            {
                foreach (ColumnHeader c in Columns)
                    if (c is OLVColumn oc && !allColumns.Contains(oc)) allColumns.Add(oc);
                return allColumns;
            }
        }

        public OLVColumn GetColumn(int index) => index >= 0 && index < Columns.Count ? Columns[index] as OLVColumn : null;
        public OLVColumn GetColumn(string name)
        {
            foreach (OLVColumn c in AllColumns) if (c.Text == name || c.Name == name || c.AspectName == name) return c;
            return null;
        }

        /// <summary>Shows the columns of AllColumns whose IsVisible is set, then rebuilds the rows.</summary>
        public void RebuildColumns()
        {
            var all = AllColumns.ToList();
            BeginUpdate();
            Columns.Clear();
            foreach (OLVColumn c in all) if (c.IsVisible) Columns.Add(c);
            EndUpdate();
            BuildList(true);
        }

        // ---- model objects ----
        public virtual IEnumerable Objects
        {
            get => objects;
            set => SetObjects(value);
        }

        public int GetItemCount() => Items.Count;

        public virtual IEnumerable FilteredObjects => shown;

        public virtual void SetObjects(IEnumerable collection) => SetObjects(collection, false);

        public virtual void SetObjects(IEnumerable collection, bool preserveState)
        {
            int old = objects.Count;
            var sel = preserveState ? SelectedObjects : null;
            objects = collection == null ? new List<object>() : collection.Cast<object>().ToList();
            BuildList(preserveState);
            if (sel != null) SelectedObjects = sel;
            ItemsChanged?.Invoke(this, new ItemsChangedEventArgs { OldObjectCount = old, NewObjectCount = objects.Count });
        }

        public virtual void AddObject(object modelObject) => AddObjects(new[] { modelObject });
        public virtual void AddObjects(ICollection modelObjects) => InsertObjects(objects.Count, modelObjects);
        public virtual void InsertObjects(int index, ICollection modelObjects)
        {
            if (modelObjects == null) return;
            objects.InsertRange(Math.Max(0, Math.Min(index, objects.Count)), modelObjects.Cast<object>());
            BuildList(true);
        }
        public virtual void RemoveObject(object modelObject) => RemoveObjects(new[] { modelObject });
        public virtual void RemoveObjects(ICollection modelObjects)
        {
            if (modelObjects == null) return;
            foreach (object o in modelObjects) objects.Remove(o);
            BuildList(true);
        }
        public virtual void ClearObjects() => SetObjects(null);

        public virtual void RefreshObject(object modelObject) => RefreshObjects(new[] { modelObject });
        public virtual void RefreshObjects(IList modelObjects)
        {
            if (modelObjects == null) return;
            foreach (object o in modelObjects)
            {
                OLVListItem item = ModelToItem(o);
                if (item != null) FillItem(item);
            }
        }
        public void RefreshItem(OLVListItem item) { if (item != null) FillItem(item); }
        public void UpdateObject(object modelObject) => RefreshObject(modelObject);
        public virtual void RefreshSelectedObjects() => RefreshObjects(SelectedObjects);

        /// <summary>Recreates every row from the model objects: filter, sort, format.</summary>
        public virtual void BuildList() => BuildList(true);
        public virtual void BuildList(bool shouldPreserveState)
        {
            var selected = shouldPreserveState ? SelectedObjects : new ArrayList();
            int top = shouldPreserveState ? TopItemIndex : 0;
            shown = RowsToShow().ToList();
            BeginUpdate();
            try
            {
                Items.Clear();
                var items = new List<ListViewItem>();
                foreach (object o in shown)
                {
                    var item = new OLVListItem(o);
                    FillItem(item, false);
                    items.Add(item);
                }
                Items.AddRange(items.ToArray());
                for (int i = 0; i < Items.Count; i++) FormatItem((OLVListItem)Items[i]);
                foreach (object o in selected) { var it = ModelToItem(o); if (it != null) it.Selected = true; }
            }
            finally { EndUpdate(); }
            if (shouldPreserveState && top > 0 && top < Items.Count) TopItemIndex = top;
        }

        /// <summary>The rows to show, in order: overridden by the tree view.</summary>
        protected virtual IEnumerable<object> RowsToShow()
        {
            IEnumerable<object> rows = objects;
            if (UseFiltering && (ModelFilter != null || AdditionalFilter != null))
                rows = rows.Where(o => (ModelFilter == null || ModelFilter.Filter(o)) && (AdditionalFilter == null || AdditionalFilter.Filter(o)));
            return SortRows(rows);
        }

        protected IEnumerable<object> SortRows(IEnumerable<object> rows)
        {
            if (PrimarySortColumn == null || PrimarySortOrder == SortOrder.None) return rows;
            OLVColumn col = PrimarySortColumn;
            var cmp = Comparer<object>.Create((a, b) =>
            {
                object x = col.GetValue(a), y = col.GetValue(b);
                int r = x is IComparable cx && y != null && x.GetType() == y.GetType() ? cx.CompareTo(y)
                      : string.Compare(col.ValueToString(x), col.ValueToString(y), StringComparison.CurrentCulture);
                return PrimarySortOrder == SortOrder.Descending ? -r : r;
            });
            return rows.OrderBy(o => o, cmp);
        }

        protected virtual void FillItem(OLVListItem item, bool format = true)
        {
            object model = item.RowObject;
            item.UseItemStyleForSubItems = false;
            var subs = new List<ListViewItem.ListViewSubItem>();
            for (int i = 0; i < Math.Max(1, Columns.Count); i++)
            {
                var col = Columns.Count > i ? Columns[i] as OLVColumn : null;
                object v = col?.GetValue(model);
                subs.Add(new OLVListSubItem(v, col != null ? col.ValueToString(v) : ""));
            }
            item.SubItems.Clear();
            if (item.SubItems.Count > 0) { item.SubItems[0] = subs[0]; subs.RemoveAt(0); }
            item.SubItems.AddRange(subs.ToArray());
            if (CheckBoxes && CheckStateGetter != null) { suppressCheck = true; item.Checked = CheckStateGetter(model) == CheckState.Checked; suppressCheck = false; }
            if (format) FormatItem(item);
        }

        void FormatItem(OLVListItem item)
        {
            if (UseAlternatingBackColors && item.Index % 2 == 1 && !AlternateRowBackColor.IsEmpty)
                foreach (ListViewItem.ListViewSubItem s in item.SubItems) s.BackColor = AlternateRowBackColor;
            var row = new FormatRowEventArgs { ListView = this, Item = item, RowIndex = item.Index, DisplayIndex = item.Index, UseCellFormatEvents = UseCellFormatEvents };
            FormatRow?.Invoke(this, row);
            if (!(row.UseCellFormatEvents || UseCellFormatEvents) || FormatCell == null) return;
            for (int i = 0; i < item.SubItems.Count && i < Columns.Count; i++)
            {
                FormatCell(this, new FormatCellEventArgs
                {
                    ListView = this, Item = item, RowIndex = item.Index, DisplayIndex = item.Index,
                    ColumnIndex = i, Column = Columns[i] as OLVColumn, SubItem = item.SubItems[i] as OLVListSubItem
                });
            }
        }

        public OLVListItem GetItem(int index) => index >= 0 && index < Items.Count ? (OLVListItem)Items[index] : null;
        public object GetModelObject(int index) => GetItem(index)?.RowObject;
        public OLVListItem ModelToItem(object modelObject)
        {
            if (modelObject == null) return null;
            foreach (OLVListItem item in Items) if (Equals(item.RowObject, modelObject)) return item;
            return null;
        }
        public int IndexOf(object modelObject) => ModelToItem(modelObject)?.Index ?? -1;

        public void EnsureModelVisible(object modelObject) => ModelToItem(modelObject)?.EnsureVisible();

        public IModelFilter ModelFilter
        {
            get => modelFilter;
            set { modelFilter = value; if (UseFiltering) BuildList(true); }
        }
        IModelFilter modelFilter;
        public IModelFilter AdditionalFilter { get; set; }

        // ---- selection ----
        public object SelectedObject
        {
            get => SelectedIndices.Count == 1 ? GetModelObject(SelectedIndices[0]) : null;
            set => SelectObject(value, true);
        }

        public IList SelectedObjects
        {
            get { var l = new ArrayList(); foreach (int i in SelectedIndices) l.Add(GetModelObject(i)); return l; }
            set { SelectObjects(value); }
        }

        public new OLVListItem SelectedItem
        {
            get => SelectedIndices.Count == 1 ? GetItem(SelectedIndices[0]) : null;
            set { SelectedItems.Clear(); if (value != null) { value.Selected = true; value.Focused = true; } }
        }

        public int SelectedIndex
        {
            get => SelectedIndices.Count == 1 ? SelectedIndices[0] : -1;
            set { SelectedIndices.Clear(); if (value >= 0 && value < Items.Count) { Items[value].Selected = true; Items[value].Focused = true; } }
        }

        public void SelectObject(object modelObject) => SelectObject(modelObject, false);
        public void SelectObject(object modelObject, bool setFocus)
        {
            SelectedIndices.Clear();
            OLVListItem item = ModelToItem(modelObject);
            if (item == null) return;
            item.Selected = true;
            if (setFocus) item.Focused = true;
        }
        public void SelectObjects(IList modelObjects)
        {
            SelectedIndices.Clear();
            if (modelObjects == null) return;
            foreach (object o in modelObjects) { var item = ModelToItem(o); if (item != null) item.Selected = true; }
        }
        public void DeselectAll() => SelectedIndices.Clear();
        public void SelectAll() { foreach (ListViewItem i in Items) i.Selected = true; }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        // ---- check boxes ----
        bool suppressCheck;
        public IList CheckedObjects
        {
            get { var l = new ArrayList(); foreach (OLVListItem i in Items) if (i.Checked) l.Add(i.RowObject); return l; }
            set { foreach (OLVListItem i in Items) i.Checked = value != null && value.Contains(i.RowObject); }
        }
        public object CheckedObject => CheckedObjects.Count == 1 ? CheckedObjects[0] : null;
        public bool IsChecked(object modelObject) => ModelToItem(modelObject)?.Checked ?? false;
        public void CheckObject(object modelObject) => SetCheck(modelObject, true);
        public void UncheckObject(object modelObject) => SetCheck(modelObject, false);
        public void ToggleCheckObject(object modelObject) => SetCheck(modelObject, !IsChecked(modelObject));
        public void CheckAll() { foreach (OLVListItem i in Items) i.Checked = true; }
        public void UncheckAll() { foreach (OLVListItem i in Items) i.Checked = false; }
        public CheckState? GetCheckState(object modelObject)
        {
            var item = ModelToItem(modelObject);
            if (item == null) return null;
            return item.Checked ? CheckState.Checked : CheckState.Unchecked;
        }
        void SetCheck(object modelObject, bool value) { var i = ModelToItem(modelObject); if (i != null) i.Checked = value; }

        protected override void OnItemChecked(ItemCheckedEventArgs e)
        {
            if (!suppressCheck && e.Item is OLVListItem item)
            {
                if (CheckStatePutter != null)
                {
                    // The putter returns the state to show (e.g. Unchecked when it refuses the check).
                    bool shown = CheckStatePutter(item.RowObject, item.Checked ? CheckState.Checked : CheckState.Unchecked) == CheckState.Checked;
                    if (shown != item.Checked) { suppressCheck = true; item.Checked = shown; suppressCheck = false; }
                }
                if (item.ListView == this) FormatItem(item);
            }
            base.OnItemChecked(e);
        }

        // ---- sorting ----
        public OLVColumn PrimarySortColumn { get; set; }
        public SortOrder PrimarySortOrder { get; set; }
        public OLVColumn LastSortColumn { get => PrimarySortColumn; set => PrimarySortColumn = value; }
        public SortOrder LastSortOrder { get => PrimarySortOrder; set => PrimarySortOrder = value; }

        public new void Sort() => Sort(PrimarySortColumn, PrimarySortOrder == SortOrder.None ? SortOrder.Ascending : PrimarySortOrder);
        public void Sort(int columnIndex) => Sort(GetColumn(columnIndex));
        public void Sort(OLVColumn column) => Sort(column, column == PrimarySortColumn && PrimarySortOrder == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending);
        public virtual void Sort(OLVColumn columnToSort, SortOrder order)
        {
            PrimarySortColumn = columnToSort;
            PrimarySortOrder = columnToSort == null ? SortOrder.None : order;
            BuildList(true);
        }
        public void Unsort() { PrimarySortColumn = null; PrimarySortOrder = SortOrder.None; BuildList(true); }

        protected override void OnColumnClick(ColumnClickEventArgs e)
        {
            base.OnColumnClick(e);
            var col = GetColumn(e.Column);
            if (col != null && col.Sortable) Sort(col);
        }

        // ---- hit tests and clicks ----
        public OLVListItem GetItemAt(int x, int y, out OLVColumn column)
        {
            column = null;
            ListViewHitTestInfo hit = HitTest(x, y);
            if (!(hit.Item is OLVListItem item)) return null;
            int index = hit.SubItem != null ? hit.Item.SubItems.IndexOf(hit.SubItem) : ColumnAt(x);
            column = GetColumn(index < 0 ? 0 : index);
            return item;
        }

        int ColumnAt(int x)
        {
            int left = 0;
            for (int i = 0; i < Columns.Count; i++) { if (x >= left && x < left + Columns[i].Width) return i; left += Columns[i].Width; }
            return -1;
        }

        T MakeCellArgs<T>(MouseEventArgs e) where T : CellEventArgs, new()
        {
            var item = GetItemAt(e.X, e.Y, out OLVColumn col);
            return new T
            {
                ListView = this, Item = item, Model = item?.RowObject, RowIndex = item?.Index ?? -1, Column = col,
                ColumnIndex = col == null ? -1 : Columns.IndexOf(col), SubItem = item?.GetSubItem(col == null ? -1 : Columns.IndexOf(col)),
                Location = e.Location, ModifierKeys = Control.ModifierKeys
            };
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            var args = MakeCellArgs<CellClickEventArgs>(e);
            args.ClickCount = 1;
            if (e.Button == MouseButtons.Right)
            {
                var r = MakeCellArgs<CellRightClickEventArgs>(e);
                CellRightClick?.Invoke(this, r);
                if (!r.Handled && r.MenuStrip != null) r.MenuStrip.Show(this, e.Location);
                return;
            }
            CellClick?.Invoke(this, args);
            if (args.Handled || args.Item == null) return;
            if (args.Column != null && args.Column.IsButton) ButtonClick?.Invoke(this, args);
            if (CellEditActivation == CellEditActivateMode.SingleClick || CellEditActivation == CellEditActivateMode.SingleClickAlways)
                EditSubItem(args.Item, args.ColumnIndex);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            var args = MakeCellArgs<CellClickEventArgs>(e);
            args.ClickCount = 2;
            CellClick?.Invoke(this, args);
            if (!args.Handled && args.Item != null && CellEditActivation == CellEditActivateMode.DoubleClick)
                EditSubItem(args.Item, args.ColumnIndex);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (CellOver == null && CellToolTipShowing == null && ToolTipShowing == null) return;
            var over = MakeCellArgs<CellOverEventArgs>(e);
            CellOver?.Invoke(this, over);
            if ((CellToolTipShowing != null || ToolTipShowing != null) && over.Item != null && (over.Item != tipItem || over.ColumnIndex != tipColumn))
            {
                tipItem = over.Item; tipColumn = over.ColumnIndex;
                var t = MakeCellArgs<ToolTipShowingEventArgs>(e);
                t.ToolTipControl = CellToolTip;
                t.Text = over.Column?.ToolTipGetter?.Invoke(over.Column, over.Model);
                CellToolTipShowing?.Invoke(this, t);
                ToolTipShowing?.Invoke(this, t);
                if (!string.IsNullOrEmpty(t.Text)) { CellToolTip.ToolTipTitle = t.Title ?? ""; CellToolTip.Show(t.Text, this, e.X + 12, e.Y + 12, 3000); }
                else CellToolTip.Hide(this);
            }
        }
        OLVListItem tipItem; int tipColumn = -1;

        protected override void OnKeyDown(KeyEventArgs e)
        {
            TopLevelKeyDown?.Invoke(this, e);
            if (e.Handled) return;
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.F2 && CellEditActivation != CellEditActivateMode.None && SelectedItem != null)
                EditSubItem(SelectedItem, 0);
        }

        // ---- cell editing ----
        public bool IsCellEditing => cellEditor != null;

        /// <summary>Starts editing a cell of an editable column (when cell editing is on).</summary>
        public virtual void EditSubItem(OLVListItem item, int subItemIndex)
        {
            OLVColumn column = GetColumn(subItemIndex);
            if (item == null || column == null || !column.IsEditable || CellEditActivation == CellEditActivateMode.None) return;
            StartCellEdit(item, subItemIndex);
        }
        public void EditModel(object rowModel) { var item = ModelToItem(rowModel); if (item != null) StartCellEdit(item, 0); }

        public virtual void StartCellEdit(OLVListItem item, int subItemIndex)
        {
            if (item == null) return;
            OLVColumn column = GetColumn(subItemIndex);
            if (column == null) return;
            FinishCellEdit();
            Rectangle bounds = item.GetSubItemBounds(subItemIndex);
            Control editor = CreateEditor(item.RowObject, column, bounds);
            var args = new CellEditEventArgs(column, editor, bounds, item, subItemIndex);
            if (!column.IsEditable) args.Cancel = true;
            CellEditStarting?.Invoke(this, args);
            if (args.Cancel) { editor.Dispose(); return; }
            cellEditArgs = args;
            cellEditor = args.Control ?? editor;
            if (cellEditor != editor) editor.Dispose();
            cellEditor.Bounds = bounds;
            Controls.Add(cellEditor);
            cellEditor.Leave += (s, e) => FinishCellEdit();
            cellEditor.KeyDown += CellEditorKeyDown;
            cellEditor.Focus();
        }

        Control CreateEditor(object model, OLVColumn column, Rectangle bounds)
        {
            object value = column.GetValue(model);
            Type t = column.GetAspectType(model) ?? value?.GetType();
            if (t == typeof(bool)) return new CheckBox { Checked = value is bool b && b, Bounds = bounds };
            if (t != null && t.IsEnum)
            {
                var cb = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Bounds = bounds };
                foreach (object v in Enum.GetValues(t)) cb.Items.Add(v);
                cb.SelectedItem = value;
                return cb;
            }
            return new TextBox { Text = column.ValueToString(value), Bounds = bounds, BorderStyle = BorderStyle.FixedSingle };
        }

        void CellEditorKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) { e.Handled = true; FinishCellEdit(); }
            else if (e.KeyCode == Keys.Escape) { e.Handled = true; CancelCellEdit(); }
        }

        static object EditorValue(Control c)
        {
            switch (c)
            {
                case CheckBox cb: return cb.Checked;
                case ComboBox combo: return combo.SelectedItem is ComboBoxItem ci ? ci.Key : combo.SelectedItem ?? combo.Text;
                case NumericUpDown n: return n.Value;
                case DateTimePicker d: return d.Value;
                default: return c.Text;
            }
        }

        /// <summary>Ends the edit in progress and writes the editor's value into the model.</summary>
        public virtual void FinishCellEdit() => EndCellEdit(false);
        public virtual void CancelCellEdit() => EndCellEdit(true);
        public bool PossibleFinishCellEditing() { FinishCellEdit(); return true; }

        void EndCellEdit(bool cancel)
        {
            if (cellEditor == null) return;
            Control editor = cellEditor;
            CellEditEventArgs args = cellEditArgs;
            cellEditor = null; cellEditArgs = null;
            var done = new CellEditEventArgs(args.Column, editor, args.CellBounds, args.ListViewItem, args.SubItemIndex)
            { NewValue = EditorValue(editor), Cancel = cancel };
            done.UserCancelled = cancel;
            if (!cancel) CellEditValidating?.Invoke(this, done);
            CellEditFinishing?.Invoke(this, done);
            if (!done.Cancel)
            {
                object newValue = done.NewValue;
                Type t = args.Column.GetAspectType(args.RowObject);
                if (newValue is string s && t != null && t != typeof(string) && t != typeof(object))
                {
                    try { newValue = TypeDescriptor.GetConverter(t).ConvertFromString(s); } catch (Exception) { newValue = null; }
                }
                if (newValue != null || t == null || !t.IsValueType) args.Column.PutValue(args.RowObject, newValue);
                RefreshItem(args.ListViewItem);
            }
            CellEditFinished?.Invoke(this, done);
            Controls.Remove(editor);
            if (done.AutoDispose) editor.Dispose();
            Focus();
        }

        // ---- misc ----
        public int TopItemIndex
        {
            get => Items.Count == 0 ? -1 : (TopItem?.Index ?? 0);
            set { if (value >= 0 && value < Items.Count) { try { TopItem = Items[value]; } catch (Exception) { Items[value].EnsureVisible(); } } }
        }

        /// <summary>Number of whole rows the client area shows.</summary>
        public int RowsPerPage => Items.Count == 0 ? 0 : Math.Max(1, ClientSize.Height / Math.Max(1, GetItemRect(0).Height));
        /// <summary>The list item of the row at index (null past the end).</summary>
        public OLVListItem MakeListViewItem(int itemIndex) => GetItem(itemIndex);

        public Rectangle CalculateCellBounds(OLVListItem item, int subItemIndex) => item?.GetSubItemBounds(subItemIndex) ?? Rectangle.Empty;
        public void AutoResizeColumns() => AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
        public void ClearCachedInfo() { }
        public virtual void Freeze() => BeginUpdate();
        public virtual void Unfreeze() => EndUpdate();
    }

    /// <summary>Text shown over the list (kept; the list draws nothing extra for it).</summary>
    public class TextOverlay { public string Text { get; set; } }

    public class FastObjectListView : ObjectListView { }
    public class VirtualObjectListView : ObjectListView { }
    public class DataListView : ObjectListView { }
}
