// Stand-in for ObjectListView (BrightIdeasSoftware): delegates, columns, items, event args and helpers the program uses.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    public delegate object AspectGetterDelegate(object rowObject);
    public delegate void AspectPutterDelegate(object rowObject, object newValue);
    public delegate string AspectToStringConverterDelegate(object value);
    public delegate object ImageGetterDelegate(object rowObject);
    public delegate CheckState CheckStateGetterDelegate(object rowObject);
    public delegate CheckState CheckStatePutterDelegate(object rowObject, CheckState newValue);
    public delegate bool BooleanCheckStateGetterDelegate(object rowObject);
    public delegate bool BooleanCheckStatePutterDelegate(object rowObject, bool newValue);
    public delegate string CellToolTipGetterDelegate(OLVColumn column, object modelObject);
    public delegate void CellEditEventHandler(object sender, CellEditEventArgs e);

    /// <summary>A column that takes its cell values from the model objects.</summary>
    public class OLVColumn : ColumnHeader
    {
        public OLVColumn() { }
        public OLVColumn(string title, string aspect) { Text = title; AspectName = aspect; }

        public string AspectName { get; set; }
        public AspectGetterDelegate AspectGetter { get; set; }
        public AspectPutterDelegate AspectPutter { get; set; }
        public AspectToStringConverterDelegate AspectToStringConverter { get; set; }
        public string AspectToStringFormat { get; set; }
        public ImageGetterDelegate ImageGetter { get; set; }
        public string ImageAspectName { get; set; }
        public CellToolTipGetterDelegate ToolTipGetter { get; set; }
        public bool IsEditable { get; set; } = true;
        public bool IsVisible { get; set; } = true;
        public bool FillsFreeSpace { get; set; }
        public int FreeSpaceProportion { get; set; } = 1;
        public bool Sortable { get; set; } = true;
        public bool Groupable { get; set; } = true;
        public bool Searchable { get; set; } = true;
        public bool Hideable { get; set; } = true;
        public bool UseFiltering { get; set; } = true;
        public bool CheckBoxes { get; set; }
        public bool TriStateCheckBoxes { get; set; }
        public bool HeaderCheckBox { get; set; }
        public bool HeaderCheckBoxDisabled { get; set; }
        public bool WordWrap { get; set; }
        public bool Hyperlink { get; set; }
        public bool IsButton { get; set; }
        public bool AutoCompleteEditor { get; set; } = true;
        public AutoCompleteMode AutoCompleteEditorMode { get; set; } = AutoCompleteMode.Append;
        public bool IsTileViewColumn { get; set; }
        public bool ShowTextInHeader { get; set; } = true;
        public int MinimumWidth { get; set; } = -1;
        public int MaximumWidth { get; set; } = -1;
        public string HeaderImageKey { get; set; }
        public HorizontalAlignment? HeaderTextAlign { get; set; }
        public string ToolTipText { get; set; }
        public Size ButtonPadding { get; set; }
        public object Renderer { get; set; }

        public int LastDisplayIndex { get; set; } = -1;

        /// <summary>The value of this column's aspect for the given model.</summary>
        public object GetValue(object rowObject)
        {
            if (rowObject == null) return null;
            if (AspectGetter != null) return AspectGetter(rowObject);
            if (string.IsNullOrEmpty(AspectName)) return null;
            object cur = rowObject;
            foreach (string part in AspectName.Split('.'))
            {
                if (cur == null) return null;
                Type t = cur.GetType();
                PropertyInfo p = t.GetProperty(part, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
                if (p != null) { cur = p.GetValue(cur, null); continue; }
                FieldInfo f = t.GetField(part, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
                if (f != null) { cur = f.GetValue(cur); continue; }
                MethodInfo m = t.GetMethod(part, Type.EmptyTypes);
                if (m != null) { cur = m.Invoke(cur, null); continue; }
                return null;
            }
            return cur;
        }

        public string GetStringValue(object rowObject) => ValueToString(GetValue(rowObject));

        public string ValueToString(object value)
        {
            if (AspectToStringConverter != null) return AspectToStringConverter(value) ?? "";
            if (value == null) return "";
            if (!string.IsNullOrEmpty(AspectToStringFormat)) return string.Format(AspectToStringFormat, value);
            return value.ToString();
        }

        /// <summary>Stores a new value into the model (AspectPutter, else the AspectName property/field).</summary>
        public void PutValue(object rowObject, object newValue)
        {
            if (rowObject == null) return;
            if (AspectPutter != null) { AspectPutter(rowObject, newValue); return; }
            if (string.IsNullOrEmpty(AspectName)) return;
            string[] parts = AspectName.Split('.');
            object cur = rowObject;
            for (int i = 0; i < parts.Length - 1 && cur != null; i++)
            {
                var p = cur.GetType().GetProperty(parts[i]);
                cur = p != null ? p.GetValue(cur, null) : cur.GetType().GetField(parts[i])?.GetValue(cur);
            }
            if (cur == null) return;
            string last = parts[parts.Length - 1];
            PropertyInfo prop = cur.GetType().GetProperty(last);
            if (prop != null && prop.CanWrite) { prop.SetValue(cur, Convert(newValue, prop.PropertyType), null); return; }
            FieldInfo field = cur.GetType().GetField(last);
            if (field != null) field.SetValue(cur, Convert(newValue, field.FieldType));
        }

        internal Type GetAspectType(object rowObject)
        {
            if (rowObject == null || string.IsNullOrEmpty(AspectName) || AspectName.Contains(".")) return GetValue(rowObject)?.GetType();
            return rowObject.GetType().GetProperty(AspectName)?.PropertyType ?? rowObject.GetType().GetField(AspectName)?.FieldType;
        }

        static object Convert(object v, Type t)
        {
            if (v == null || t.IsInstanceOfType(v)) return v;
            Type u = Nullable.GetUnderlyingType(t) ?? t;
            if (u.IsEnum) return v is string s ? Enum.Parse(u, s) : Enum.ToObject(u, v);
            return System.Convert.ChangeType(v, u);
        }
    }

    public class OLVListSubItem : ListViewItem.ListViewSubItem
    {
        public OLVListSubItem() { }
        public OLVListSubItem(object modelValue, string text) { ModelValue = modelValue; Text = text; }
        public object ModelValue { get; set; }
        public string Url { get; set; }
        public object ImageSelector { get; set; }
    }

    public class OLVListItem : ListViewItem
    {
        public OLVListItem(object rowObject) { RowObject = rowObject; }
        public object RowObject { get; set; }
        public CheckState CheckState
        {
            get => Checked ? CheckState.Checked : CheckState.Unchecked;
            set => Checked = value == CheckState.Checked;
        }
        public bool IsSelected { get => Selected; set => Selected = value; }
        public OLVListSubItem GetSubItem(int index) => index >= 0 && index < SubItems.Count ? SubItems[index] as OLVListSubItem : null;
        public Rectangle GetSubItemBounds(int subItemIndex)
        {
            if (ListView == null) return Rectangle.Empty;
            Rectangle r = Bounds;
            int x = r.X;
            for (int i = 0; i < subItemIndex && i < ListView.Columns.Count; i++) x += ListView.Columns[i].Width;
            int w = subItemIndex < ListView.Columns.Count ? ListView.Columns[subItemIndex].Width : r.Width;
            return new Rectangle(x, r.Y, w, r.Height);
        }
    }

    public class CellEditEventArgs : EventArgs
    {
        public CellEditEventArgs(OLVColumn column, Control control, Rectangle cellBounds, OLVListItem item, int subItemIndex)
        {
            Column = column; Control = control; CellBounds = cellBounds; ListViewItem = item; SubItemIndex = subItemIndex;
            RowObject = item?.RowObject;
            ListView = item?.ListView as ObjectListView;
            Value = column?.GetValue(RowObject);
        }
        public bool Cancel { get; set; }
        public ObjectListView ListView { get; }
        public Control Control { get; set; }
        public OLVColumn Column { get; }
        public object RowObject { get; }
        public OLVListItem ListViewItem { get; }
        public int SubItemIndex { get; }
        public object Value { get; set; }
        public object NewValue { get; set; }
        public Rectangle CellBounds { get; }
        public bool AutoDispose { get; set; } = true;
        public bool UserCancelled { get; internal set; }
    }

    public class FormatRowEventArgs : EventArgs
    {
        public ObjectListView ListView { get; internal set; }
        public OLVListItem Item { get; internal set; }
        public OLVListItem ListViewItem => Item;
        public object Model => Item?.RowObject;
        public int RowIndex { get; internal set; }
        public int DisplayIndex { get; internal set; }
        public bool UseCellFormatEvents { get; set; }
    }

    public class FormatCellEventArgs : FormatRowEventArgs
    {
        public int ColumnIndex { get; internal set; }
        public OLVColumn Column { get; internal set; }
        public OLVListSubItem SubItem { get; internal set; }
        public object CellValue => SubItem?.ModelValue;
    }

    public class CellEventArgs : EventArgs
    {
        public ObjectListView ListView { get; internal set; }
        public object Model { get; internal set; }
        public int RowIndex { get; internal set; } = -1;
        public int ListViewItemIndex => RowIndex;
        public int ColumnIndex { get; internal set; } = -1;
        public OLVColumn Column { get; internal set; }
        public Point Location { get; internal set; }
        public Keys ModifierKeys { get; internal set; }
        public OLVListItem Item { get; internal set; }
        public OLVListSubItem SubItem { get; internal set; }
        public bool Handled { get; set; }
    }

    public class CellClickEventArgs : CellEventArgs
    {
        public int ClickCount { get; internal set; }
    }

    public class CellRightClickEventArgs : CellEventArgs
    {
        public ContextMenuStrip MenuStrip { get; set; }
    }

    public class CellOverEventArgs : CellEventArgs { }

    public class ToolTipShowingEventArgs : CellEventArgs
    {
        public ToolTipControl ToolTipControl { get; internal set; }
        public string Text { get; set; }
        public string Title { get; set; }
        public bool? IsBalloon { get; set; }
        public ToolTipControl.StandardIcons? StandardIcon { get; set; }
        public Color? BackColor { get; set; }
        public Color? ForeColor { get; set; }
        public Font Font { get; set; }
        public bool AutoPopDelay { get; set; }
    }

    public class ItemsChangedEventArgs : EventArgs
    {
        public int OldObjectCount { get; internal set; }
        public int NewObjectCount { get; internal set; }
    }

    public class HyperlinkClickedEventArgs : CellEventArgs
    {
        public string Url { get; set; }
    }

    public class ToolTipControl : ToolTip
    {
        public enum StandardIcons { None = 0, Info = 1, Warning = 2, Error = 3, InfoLarge = 4, WarningLarge = 5, ErrorLarge = 6 }
    }

    /// <summary>A value with a description, as shown in combo boxes.</summary>
    public class ComboBoxItem
    {
        public ComboBoxItem(object key, string description) { Key = key; Description = description; }
        public object Key { get; }
        public string Description { get; }
        public override string ToString() => Description;
    }

    public interface IModelFilter
    {
        bool Filter(object modelObject);
    }

    public class ModelFilter : IModelFilter
    {
        public ModelFilter(Predicate<object> predicate) { Predicate = predicate; }
        public Predicate<object> Predicate { get; set; }
        public virtual bool Filter(object modelObject) => Predicate == null || Predicate(modelObject);
    }

    public class AbstractModelFilter : IModelFilter
    {
        public virtual bool Filter(object modelObject) => true;
    }

    /// <summary>Keeps the rows whose cells contain one of the given texts.</summary>
    public class TextMatchFilter : AbstractModelFilter
    {
        readonly ObjectListView olv;
        readonly string[] texts;
        public TextMatchFilter(ObjectListView olv, string text) { this.olv = olv; texts = new[] { text ?? "" }; }
        public static TextMatchFilter Contains(ObjectListView olv, params string[] texts) => new TextMatchFilter(olv, texts);
        TextMatchFilter(ObjectListView olv, string[] texts) { this.olv = olv; this.texts = texts; }
        public override bool Filter(object modelObject)
        {
            foreach (OLVColumn c in olv.Columns)
            {
                if (!(c is OLVColumn col) || !col.Searchable) continue;
                string s = col.GetStringValue(modelObject);
                foreach (string t in texts) if (s.IndexOf(t, StringComparison.CurrentCultureIgnoreCase) >= 0) return true;
            }
            return false;
        }
    }

    /// <summary>Draws a cell; the stand-in lets the list view draw its text.</summary>
    public class BaseRenderer
    {
        public virtual bool RenderSubItem(DrawListViewSubItemEventArgs e, Graphics g, Rectangle cellBounds, object rowObject) => false;
    }
}
