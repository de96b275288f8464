using System.Collections.Generic;

namespace CSourceEditor.Editor.Base
{
    public partial class CodeEditor
    {
        /// <summary>Word lists to highlight, by keyword set.</summary>
        public readonly Dictionary<int, string> KeywordSets = new Dictionary<int, string>();

        /// <summary>Sets the words of a keyword set.</summary>
        public void SetKeywords(int keywordSet, string words)
        {
            KeywordSets[keywordSet] = words ?? "";
        }

        /// <summary>Draws the text again with the current keyword sets.</summary>
        public void RedrawKeywords()
        {
            Invalidate();
        }

        /// <summary>The word that ends at the caret.</summary>
        public string GetWordAtCaret()
        {
            string text = Text;
            int end = System.Math.Min(CurrentPosition, text.Length);
            int start = end;
            while (start > 0 && (char.IsLetterOrDigit(text[start - 1]) || text[start - 1] == '_'))
                start--;
            return text.Substring(start, end - start);
        }
    }
}
