namespace PouNotice
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    /// <summary>Which list of suggestions an editor asks the host for.</summary>
    public enum AutocompleteMenuType
    {
        Default,
    }

    /// <summary>A suggestion that stands in a relation with others (a struct and its members).</summary>
    public interface IRelatedItems
    {
    }

    public class AutocompleteItem : AutocompleteMenuNS.AutocompleteItem
    {
        public AutocompleteItem()
        {
        }

        public AutocompleteItem(string text)
        {
            Text = text;
        }
    }

    /// <summary>Suggestions the host fills in for an editor.</summary>
    public class PouNoticeUtility
    {
        public List<AutocompleteItem> Items = new List<AutocompleteItem>();
        public Dictionary<string, List<IRelatedItems>> RelatedItems = new Dictionary<string, List<IRelatedItems>>();
    }

    /// <summary>
    /// Completion list bound to a text box: on each text change the word before the caret (characters matching
    /// SearchPattern) filters the items that start with it, once it is MinFragmentLength long.
    /// </summary>
    public class AutocompleteMenu : AutocompleteMenuNS.AutocompleteMenu
    {
        private readonly Control target;
        private readonly List<AutocompleteMenuNS.AutocompleteItem> allItems = new List<AutocompleteMenuNS.AutocompleteItem>();

        public AutocompleteMenu(Control target)
            : base(target)
        {
            this.target = target;
            SearchPattern = @"[\w\.]";
            MinFragmentLength = 2;
            if (target != null)
                target.TextChanged += (s, e) => ShowForFragment();
        }

        public int ToolTipDuration { get; set; }

        public string SearchPattern { get; set; }

        public int MinFragmentLength { get; set; }

        public int DefaultItemHeight { get; set; }

        public ImageList ImageList { get; set; }

        /// <summary>Items matching the current fragment.</summary>
        public IList<AutocompleteMenuNS.AutocompleteItem> VisibleItems { get { return Items; } }

        public void SetAutocompleteItems(IEnumerable<string> texts)
        {
            allItems.Clear();
            if (texts != null)
                allItems.AddRange(texts.Select(t => (AutocompleteMenuNS.AutocompleteItem)new AutocompleteItem(t)));
            base.SetAutocompleteItems(allItems);
        }

        public void ResetImageList()
        {
            ImageList = null;
        }

        /// <summary>The word before the caret, made of characters that match SearchPattern.</summary>
        public string GetFragment()
        {
            var box = target as TextBoxBase;
            string text = box != null ? box.Text : (target != null ? target.Text : "");
            int caret = box != null ? Math.Min(box.SelectionStart, text.Length) : text.Length;
            var regex = new Regex(SearchPattern ?? @"[\w\.]");
            int start = caret;
            while (start > 0 && regex.IsMatch(text[start - 1].ToString()))
                start--;
            return text.Substring(start, caret - start);
        }

        private void ShowForFragment()
        {
            string fragment = GetFragment();
            if (fragment.Length < MinFragmentLength)
            {
                base.SetAutocompleteItems(new AutocompleteMenuNS.AutocompleteItem[0]);
                Close();
                return;
            }
            base.SetAutocompleteItems(allItems.Where(i => i.Text != null && i.Text.StartsWith(fragment, StringComparison.OrdinalIgnoreCase)).ToList());
            if (Items.Count > 0 && target.IsHandleCreated)
                Show(target, target.PointToScreen(new Point(0, target.Height)));
            else
                Close();
        }
    }
}

namespace PouNotice
{
    public class SelectedEventArgs : AutocompleteMenuNS.SelectedEventArgs
    {
        public SelectedEventArgs(AutocompleteMenuNS.AutocompleteItem item)
            : base(item)
        {
        }
    }
}
