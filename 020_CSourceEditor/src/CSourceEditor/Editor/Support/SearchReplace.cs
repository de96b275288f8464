using System;
using System.Drawing;
using System.Windows.Forms;

namespace CSourceEditor.Editor.Support
{
    /// <summary>
    /// Find / replace window of a C editor tab: finds the next match after the caret in the
    /// owner tab's editor and replaces the selected match or all matches.
    /// </summary>
    public class SearchReplace : Form
    {
        internal readonly TextBox FindText = new TextBox();
        internal readonly TextBox ReplaceText = new TextBox();
        internal readonly CheckBox MatchCase = new CheckBox { Text = "Aa" };
        private readonly Button findNext = new Button { Text = "Find" };
        private readonly Button replace = new Button { Text = "Replace" };
        private readonly Button replaceAll = new Button { Text = "All" };

        public SearchReplace()
            : this(true, Point.Empty)
        {
        }

        /// <summary>A search-only window, or one with the replace row, shown at location.</summary>
        public SearchReplace(bool isSearch, Point location)
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.Manual;
            Location = location;
            ClientSize = new Size(300, isSearch ? 60 : 90);
            FindText.SetBounds(5, 5, 200, 20);
            MatchCase.SetBounds(210, 5, 40, 20);
            findNext.SetBounds(5, 32, 70, 24);
            ReplaceText.SetBounds(5, 62, 200, 20);
            replace.SetBounds(210, 32, 40, 24);
            replaceAll.SetBounds(255, 32, 40, 24);
            ReplaceText.Visible = replace.Visible = replaceAll.Visible = !isSearch;
            Controls.AddRange(new Control[] { FindText, MatchCase, findNext, ReplaceText, replace, replaceAll });
            findNext.Click += (s, e) => FindNext();
            replace.Click += (s, e) => Replace();
            replaceAll.Click += (s, e) => ReplaceAll();
        }

        private TextBoxBase Editor
        {
            get { return (Owner as CodeEditBaseForm)?.codeEditor; }
        }

        private StringComparison Comparison
        {
            get { return MatchCase.Checked ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase; }
        }

        /// <summary>Selects the next match after the caret, from the top once the end is reached.</summary>
        public bool FindNext()
        {
            TextBoxBase editor = Editor;
            if (editor == null || FindText.Text.Length == 0)
                return false;
            int from = editor.SelectionStart + editor.SelectionLength;
            int at = from <= editor.Text.Length ? editor.Text.IndexOf(FindText.Text, from, Comparison) : -1;
            if (at < 0)
                at = editor.Text.IndexOf(FindText.Text, 0, Comparison);
            if (at < 0)
                return false;
            editor.Select(at, FindText.Text.Length);
            editor.ScrollToCaret();
            return true;
        }

        /// <summary>Replaces the selected match, then finds the next one.</summary>
        public bool Replace()
        {
            TextBoxBase editor = Editor;
            if (editor == null)
                return false;
            if (string.Equals(editor.SelectedText, FindText.Text, Comparison) && FindText.Text.Length > 0)
                editor.SelectedText = ReplaceText.Text;
            return FindNext();
        }

        /// <summary>Replaces every match in one pass, going on after each replacement.</summary>
        public int ReplaceAll()
        {
            TextBoxBase editor = Editor;
            if (editor == null || FindText.Text.Length == 0)
                return 0;
            int count = 0;
            int at = editor.Text.IndexOf(FindText.Text, 0, Comparison);
            while (at >= 0)
            {
                editor.Select(at, FindText.Text.Length);
                editor.SelectedText = ReplaceText.Text;
                count++;
                at = editor.Text.IndexOf(FindText.Text, at + ReplaceText.Text.Length, Comparison);
            }
            return count;
        }
    }
}
