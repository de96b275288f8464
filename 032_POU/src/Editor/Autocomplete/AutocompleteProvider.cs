/*
 * Declares an autocomplete provider for a Scintilla editor, built from a constructor that takes
 * the editor and an ImageList. Its state is a menu, a list of items, two string-keyed maps from a
 * name to lists of IRelatedItems (local and global), and a flag recording whether an editor is
 * attached. The item loaders for POU, local, global, keyword, snippet and template entries all
 * share that state.
 */
namespace Editor.Autocomplete
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using POU.Common;
    using PouNotice;
    using ScintillaNET;
    using Support;
    using Support.Common;
    using Support.POUInfoNS;
    using System.Windows.Forms;
    using TypeSystem.TypeInfoNS;

    internal class AutocompleteProvider
    {
        private AutocompleteMenu autocompleteMenu;
        private List<AutocompleteItem> items;
        private Dictionary<string, List<IRelatedItems>> relatedItems;
        private Dictionary<string, List<IRelatedItems>> globalRelatedItems;
        /// <summary>
        /// These arrays are static, so every provider instance shares one set of keyword, snippet
        /// and template strings.
        /// </summary>
        private static string[] keywords;
        private static string[] snippets;
        private static string[] templates;
        private bool isAttached;
        internal AutocompleteProvider(Scintilla editor, System.Windows.Forms.ImageList imageList)
        {
        }

        private void OnItemSelected(object sender, SelectedEventArgs e)
        {
        }

        internal void AttachEditor(Scintilla editor)
        {
        }

        internal void LoadPouItems(POUInfo pouInfo, bool refresh, int pouId)
        {
        }

        private void LoadLocalItems(POUInfo pouInfo, int pouId)
        {
        }

        private void LoadPouVariables(POUInfo pouInfo, PouNoticeUtility utility)
        {
        }

        private void LoadMenuItems(AutocompleteMenuType menuType, PouNoticeUtility utility)
        {
        }

        private void LoadGlobalItems(PouNoticeUtility utility)
        {
        }

        /// <summary>
        /// Because the list is passed by ref, the method may replace the caller's list reference as
        /// well as add to it; the same holds for the snippet and template loaders.
        /// </summary>
        private void AddKeywordItems(ref List<AutocompleteItem> list)
        {
        }

        private void AddSnippetItems(ref List<AutocompleteItem> list)
        {
        }

        private void AddTemplateItems(int index, ref List<AutocompleteItem> list)
        {
        }

        private string FormatText(string text)
        {
            return null;
        }
    }
}
