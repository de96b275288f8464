/*
 * Holds four static keyword lists and, per instance, the state behind a completion popup for a
 * Scintilla editor: an intellisense object, an AutocompleteMenu, its item list and an enabled
 * flag. Member signatures take the editor, the word being typed, a brace flag and a nesting level,
 * plus tag structures with line and indent positions. Of the template lookups, HasTemplate answers
 * true for any word, while GetTemplate answers null.
 */
using System.Collections.Generic;
using CSourceEditor.Editor.Base;
using ScintillaNET;
using AutocompleteMenuNS;

namespace CodeCompletion
{
    class CompletionController
    {
        /// <summary>
        /// Entries repeat both within and across the four sets; const, for example, appears in
        /// every set, and int sits in both the first and the third.
        /// </summary>
        static string[] keywordSet1 = new[] {
          "break", "case", "cast", "catch", "class",
          "const", "continue", "default", "do", "else",
          "finally", "for", "foreach", "if", "in",
          "const", "fixed", "float", "get", "goto",
          "if", "implicit", "in", "int", "interface",
          "internal", "is", "lock", "long", "new",
          "null", "object"
        };
        static string[] keywordSet2 = new[]
        {
          "abstract", "add", "alias", "as", "base", "bool",
          "byte", "case", "catch", "char", "checked", "class",
          "const", "continue", "decimal", "default"
        };
        static string[] keywordSet3 = new[] {
          "const", "extern", "register", "static", "volatile",
          "int"};
        static string[] keywordSet4 = new[] {
          "long", "const", "true", "false", "if", "do",
          "else", "return"
        };
        #region Constructors

        CIntellisenseNS.CIntellisense intellisense;
        AutocompleteMenu autocompleteMenu;
        /// <summary>
        /// Starts as null until some code assigns a list.
        /// </summary>
        List<AutocompleteItem> autocompleteItems;
        /// <summary>
        /// A bool field starts as false, so completion begins switched off until set.
        /// </summary>
        bool enabled;

        internal CompletionController(Scintilla editor)
        {
        }
        private void OnItemSelected(object sender, SelectedEventArgs args)
        {
        }
        #endregion

        #region Methods
        internal void Initialize(Scintilla editor)
        {
        }

        internal void SetEnabled(bool value)
        {
        }

        internal void ShowCompletions(Scintilla editor, string word, bool insertBrace, int level)
        {
        }

        internal void AddTagSuggestions(CIntellisenseNS.CTags.CSourceStruct source, int line, int indent)
        {
        }

        private void SetIndent(int line, int indent)
        {
        }

        /// <summary>
        /// Returns true for any word, null or empty included.
        /// </summary>
        private bool HasTemplate(string word)
        {
            return true;
        }

        /// <summary>
        /// Returns null for every word, so a caller has to handle a null template even when
        /// HasTemplate has just reported true.
        /// </summary>
        private string GetTemplate(string word)
        {
            return null;
        }
        #endregion
    }
}
