// Stand-in for the AutocompleteMenu library (AutocompleteMenuNS): a drop-down list of items that completes the word at the caret of its target text control.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace AutocompleteMenuNS
{
    public class AutocompleteItem
    {
        public object Tag { get; set; }
        public string Text { get; set; }
        public string ToolTipTitle { get; set; }
        public string ToolTipText { get; set; }

        public override string ToString() { return Text; }
    }

    public class SelectedEventArgs : EventArgs
    {
        public SelectedEventArgs(AutocompleteItem item) { Item = item; }
        public AutocompleteItem Item { get; }
    }

    public class AutocompleteMenu : IDisposable
    {
        private readonly Control target;
        private readonly List<AutocompleteItem> items = new List<AutocompleteItem>();
        private readonly ContextMenuStrip dropDown = new ContextMenuStrip();

        /// <summary>Raised when an item is chosen, before its text goes into the target.</summary>
        public event EventHandler AutoItemClick;
        /// <summary>Raised after the chosen item's text went into the target.</summary>
        public event EventHandler AfterCompletion;

        public AutocompleteMenu(Control target)
        {
            this.target = target;
            dropDown.ShowItemToolTips = true;
        }

        public AutocompleteItem SelectedItem { get; set; }

        public IList<AutocompleteItem> Items { get { return items; } }

        public void SetAutocompleteItems(IEnumerable<AutocompleteItem> newItems)
        {
            items.Clear();
            if (newItems != null) items.AddRange(newItems);
        }

        /// <summary>Shows the list at a screen point.</summary>
        public void Show(Control control, Point screenPoint)
        {
            dropDown.Items.Clear();
            foreach (AutocompleteItem item in items)
            {
                var menuItem = new ToolStripMenuItem(item.Text) { Tag = item, ToolTipText = item.ToolTipText };
                menuItem.Click += (s, e) => Complete((AutocompleteItem)((ToolStripItem)s).Tag);
                dropDown.Items.Add(menuItem);
            }
            if (dropDown.Items.Count > 0) dropDown.Show(screenPoint);
        }

        public void Close() { dropDown.Close(); }

        /// <summary>Replaces the word before the caret in the target with the item's text.</summary>
        public void Complete(AutocompleteItem item)
        {
            SelectedItem = item;
            AutoItemClick?.Invoke(this, EventArgs.Empty);
            var box = target as TextBoxBase;
            if (box != null && item != null)
            {
                string text = box.Text;
                int caret = box.SelectionStart;
                int start = caret;
                while (start > 0 && (char.IsLetterOrDigit(text[start - 1]) || text[start - 1] == '_')) start--;
                box.Select(start, caret - start + box.SelectionLength);
                box.SelectedText = item.Text ?? "";
            }
            dropDown.Close();
            AfterCompletion?.Invoke(this, EventArgs.Empty);
        }

        public void Dispose() { dropDown.Dispose(); }
    }
}
