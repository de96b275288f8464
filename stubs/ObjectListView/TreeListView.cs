// Stand-in for ObjectListView's TreeListView (BrightIdeasSoftware): shows a tree of model objects as indented rows that
// expand and collapse, using CanExpandGetter/ChildrenGetter.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    public class TreeListView : ObjectListView
    {
        public delegate bool CanExpandGetterDelegate(object model);
        public delegate IEnumerable ChildrenGetterDelegate(object model);
        public delegate object ParentGetterDelegate(object model);

        readonly HashSet<object> expanded = new HashSet<object>();
        readonly Dictionary<object, object> parents = new Dictionary<object, object>();
        readonly Dictionary<object, int> levels = new Dictionary<object, int>();

        public CanExpandGetterDelegate CanExpandGetter { get; set; }
        public ChildrenGetterDelegate ChildrenGetter { get; set; }
        public ParentGetterDelegate ParentGetter { get; set; }
        public bool RevealAfterExpand { get; set; } = true;
        public bool UseWaitCursorWhenExpanding { get; set; }

        public event EventHandler<TreeBranchExpandingEventArgs> Expanding;
        public event EventHandler<TreeBranchExpandedEventArgs> Expanded;
        public event EventHandler<TreeBranchCollapsingEventArgs> Collapsing;
        public event EventHandler<TreeBranchCollapsedEventArgs> Collapsed;

        /// <summary>The top-level model objects.</summary>
        public virtual IEnumerable Roots
        {
            get => objects;
            set => SetObjects(value);
        }

        public override IEnumerable Objects { get => Roots; set => Roots = value; }

        public IEnumerable ExpandedObjects
        {
            get => expanded.ToList();
            set { expanded.Clear(); if (value != null) foreach (object o in value) expanded.Add(o); BuildList(true); }
        }

        public bool CanExpand(object model) => model != null && (CanExpandGetter?.Invoke(model) ?? false);

        public IEnumerable GetChildren(object model) => (CanExpand(model) ? ChildrenGetter?.Invoke(model) : null) ?? new object[0];

        public object GetParent(object model)
        {
            if (ParentGetter != null) return ParentGetter(model);
            return model != null && parents.TryGetValue(model, out object p) ? p : null;
        }

        public bool IsExpanded(object model) => model != null && expanded.Contains(model);

        public virtual void Expand(object model)
        {
            if (model == null || IsExpanded(model) || !CanExpand(model)) return;
            var e = new TreeBranchExpandingEventArgs(model);
            Expanding?.Invoke(this, e);
            if (e.Canceled) return;
            expanded.Add(model);
            BuildList(true);
            Expanded?.Invoke(this, new TreeBranchExpandedEventArgs(model));
        }

        public virtual void Collapse(object model)
        {
            if (model == null || !IsExpanded(model)) return;
            var e = new TreeBranchCollapsingEventArgs(model);
            Collapsing?.Invoke(this, e);
            if (e.Canceled) return;
            expanded.Remove(model);
            BuildList(true);
            Collapsed?.Invoke(this, new TreeBranchCollapsedEventArgs(model));
        }

        public void ToggleExpansion(object model) { if (IsExpanded(model)) Collapse(model); else Expand(model); }

        /// <summary>Expands every branch (walks the whole tree).</summary>
        public virtual void ExpandAll()
        {
            var seen = new HashSet<object>();
            var stack = new Stack<object>(objects.AsEnumerable().Reverse());
            while (stack.Count > 0)
            {
                object m = stack.Pop();
                if (m == null || !seen.Add(m) || !CanExpand(m)) continue;
                expanded.Add(m);
                foreach (object c in GetChildren(m)) stack.Push(c);
            }
            BuildList(true);
        }

        public virtual void CollapseAll() { expanded.Clear(); BuildList(true); }

        public override void RefreshObjects(IList modelObjects) => BuildList(true);

        /// <summary>Rows: the (filtered, sorted) roots, each followed by the rows of its children when expanded.</summary>
        protected override IEnumerable<object> RowsToShow()
        {
            parents.Clear(); levels.Clear();
            var rows = new List<object>();
            foreach (object root in base.RowsToShow()) AddBranch(rows, root, null, 0);
            return rows;
        }

        void AddBranch(List<object> rows, object model, object parent, int level)
        {
            if (model == null || levels.ContainsKey(model)) return;
            rows.Add(model);
            parents[model] = parent;
            levels[model] = level;
            if (!IsExpanded(model)) return;
            IEnumerable<object> children = GetChildren(model).Cast<object>();
            if (UseFiltering && ModelFilter != null) children = children.Where(c => ModelFilter.Filter(c) || CanExpand(c));
            foreach (object c in SortRows(children)) AddBranch(rows, c, model, level + 1);
        }

        protected override void FillItem(OLVListItem item, bool format = true)
        {
            base.FillItem(item, format);
            object m = item.RowObject;
            int level = m != null && levels.TryGetValue(m, out int l) ? l : 0;
            item.IndentCount = level;
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            var item = GetItemAt(e.X, e.Y, out OLVColumn col);
            if (item != null && CanExpand(item.RowObject) && (col == null || Columns.IndexOf(col) == 0)) ToggleExpansion(item.RowObject);
            else base.OnMouseDoubleClick(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            object m = SelectedObject;
            if (m != null && e.KeyCode == Keys.Right) { Expand(m); e.Handled = true; return; }
            if (m != null && e.KeyCode == Keys.Left) { if (IsExpanded(m)) Collapse(m); else SelectObject(GetParent(m), true); e.Handled = true; return; }
            base.OnKeyDown(e);
        }
    }

    public class TreeBranchExpandingEventArgs : System.ComponentModel.CancelEventArgs
    {
        public TreeBranchExpandingEventArgs(object model) { Model = model; }
        public object Model { get; }
        public bool Canceled { get => Cancel; set => Cancel = value; }
    }
    public class TreeBranchCollapsingEventArgs : TreeBranchExpandingEventArgs { public TreeBranchCollapsingEventArgs(object model) : base(model) { } }
    public class TreeBranchExpandedEventArgs : EventArgs { public TreeBranchExpandedEventArgs(object model) { Model = model; } public object Model { get; } }
    public class TreeBranchCollapsedEventArgs : TreeBranchExpandedEventArgs { public TreeBranchCollapsedEventArgs(object model) : base(model) { } }
}
