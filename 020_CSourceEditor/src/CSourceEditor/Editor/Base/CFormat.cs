/*
 * Formats a CodeEditor's text as C source through AStyleInterop.TryFormat and writes the result
 * back only when formatting succeeds. The editor is passed in once at construction and held for
 * every later CodeFormat call.
 */
using System.Windows.Forms;
using CodeFormatting;

namespace CSourceEditor.Editor.Base
{
    public partial class CFormat
    {
        #region INSTANCE_MEMBERS

        public CodeEditor codeEditor;
        #endregion
        #region Constructors

        public CFormat(CodeEditor codeeditor)
        {
            // CodeFormat reads and writes this field's Text, so a null editor makes every later
            // CodeFormat call fail.
            this.codeEditor = codeeditor;
        }

        /// <summary>
        /// Replaces the editor text with its formatted form, when the formatter gives one.
        /// </summary>
        public void CodeFormat()
        {
            string formatted;
            // A false result, such as for empty text or when no formatted output comes back,
            // leaves the editor text untouched, so the caret and undo state are not disturbed.
            if (AStyleInterop.TryFormat(codeEditor.Text, CodeFormatter.LanguageC, out formatted) && formatted != null)
                codeEditor.Text = formatted;
        }

        #region OPERATORS
        private void ApplyFormattedText(string formatted, string original, int tabWidth, string newLine, bool useTabs)
        {
        }

        private int GetCaretOffset(int lineDelta, string text)
        {
            return 0;
        }

        private void Cleanup()
        {
        }
        #endregion
        #endregion
    }
}
