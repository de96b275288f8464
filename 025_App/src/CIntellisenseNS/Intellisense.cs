using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using AutocompleteMenuNS;
using CSourceEditor.Editor.Base;
using ScintillaNET;

namespace CIntellisenseNS
{
    /// <summary>Autocomplete of a code editor from ctags tags: passes typed characters on, shows the matching names.</summary>
    public class Intellisense
    {
        private readonly CodeEditor editor;
        private AutocompleteMenu menu;

        /// <summary>A character was typed in the editor.</summary>
        public event EventHandler<CharAddedEventArgs> CharAdded;

        /// <summary>The names last offered.</summary>
        public readonly List<string> Items = new List<string>();

        public Intellisense(CodeEditor editor)
        {
            this.editor = editor;
            editor.CharAdded += (s, e) => { CharAdded?.Invoke(s, e); };
        }

        /// <summary>Offers the names of the tags in a list at the caret.</summary>
        public void ShowTags(List<CParser.CtagsEntry> tags)
        {
            Items.Clear();
            Items.AddRange(tags.Select(t => t.Name).Distinct());
            if (Items.Count == 0 || !editor.IsHandleCreated)
                return;
            // The previous menu is released before a new one is made.
            if (menu != null)
                menu.Dispose();
            menu = new AutocompleteMenu(editor);
            menu.SetAutocompleteItems(Items.Select(n => new AutocompleteItem { Text = n, ToolTipTitle = n }).ToList());
            menu.Show(editor, new Point(editor.CaretScreenLocation.X, editor.CaretScreenLocation.Y));
        }
    }
}
