using System.Windows.Forms;
using CodeFormatting;

namespace CSourceEditor.Editor.Base
{
    public class CFormat
    {
        #region INSTANCE_MEMBERS

        public CodeEditor codeEditor;
        #endregion
        #region Constructors

        /// <summary>
        /// Stores the reference as given, without a null check; later calls through codeEditor
        /// depend on it being set here.
        /// </summary>
        public CFormat(CodeEditor codeeditor)
        {
            this.codeEditor = codeeditor;
        }

        public void CodeFormat()
        {
        }

        #region OPERATORS
        private void ApplyFormattedText(string formatted, string original, int tabWidth, string newLine, bool useTabs)
        {
        }

        /// <summary>
        /// Returns 0 for any delta and text.
        /// </summary>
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
