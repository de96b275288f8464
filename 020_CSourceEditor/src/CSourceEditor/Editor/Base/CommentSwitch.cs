/*
 * Toggles line comments on the editor's selected lines. It reads every line from the selection's
 * first line to its last, decides whether to add or strip markers, and writes the rebuilt block
 * back over the selection. Markers are added only when no line starts with // or (* after its
 * indentation; otherwise they are stripped from each line that has one. Lines are rejoined with
 * Environment.NewLine and no trailing newline, and then the selection is restored and the UI
 * refreshed.
 */
using System;
using System.Text.RegularExpressions;

namespace CSourceEditor.Editor.Base
{
    public partial class CommentSwitch
    {
        public CodeEditor codeEditor;

        public CommentSwitch(CodeEditor codeeditor)
        {
            this.codeEditor = codeeditor;
        }

        public void Convert()
        {
            string[] infoArr;
            int begin;
            ReadSelectedLines(out infoArr, out begin);

            string commentText;
            BuildCommentText(infoArr, out commentText);

            ApplyCommentText(commentText, begin);
        }

        private void ReadSelectedLines(out string[] infoArr, out int begin)
        {
            begin = codeEditor.GetSelectBeginLine();
            var end = codeEditor.GetSelectEndLine();
            var len = end - begin + 1;
            infoArr = new string[len];

            for (int i = 0; i < len; i++)
            {
                infoArr[i] = codeEditor.GetLine(begin + i);
            }
        }

        private void BuildCommentText(string[] infoArr, out string commentText)
        {         
            if(HasNoComment(infoArr))
            {
                commentText = AddComment(infoArr);
            }
            else
            {
                commentText = RemoveComment(infoArr);
            }
        }

        private void ApplyCommentText(string commentText, int begin)
        {
            // The rectangle is captured before the replacement because its width is used
            // afterwards to reselect from the first line.
            var rect = codeEditor.GetSelectionRect();

            codeEditor.codeText.ReplaceSelection(commentText);

            codeEditor.SelectNonFireEvent(begin, rect.LineEndOff - rect.LineStartOff);
            TextEditorControl_SelectionChangedChecker.OccursSelectionChanged = true;

            codeEditor.codeText_UpdateUI(null);
        }

        private bool HasNoComment(string[] infoArr)
        {
            foreach (var info in infoArr)
            {
                // A line counts as commented if it starts with // or (*; one such
                // line is enough to switch the whole block to removal.
                if (Regex.IsMatch(info, @"^\s*//") || Regex.IsMatch(info, @"^\s*\(\*"))
                    return false;
            }
            return true;
        }

        private string AddComment(string[] infoArr)
        {
            string commentText = "";

            for (int i = 0; i < infoArr.Length; i++)
            {
                // Inserts // after any leading whitespace, so "  x := 1;" becomes "  //x := 1;"; a
                // blank line also receives a marker.
                commentText += Regex.Replace(infoArr[i], @"^(\s+)?(?!//)(\(\*|//)?", @"$1//");

                if (i == (infoArr.Length - 1))
                {
                    break;
                }
                else
                {
                    commentText += Environment.NewLine;
                }
            }

            return commentText;
        }

        private string RemoveComment(string[] infoArr)
        {
            string commentText = "";
            // Example: "  //a" becomes "  a" and "(*b*) c" becomes "b c"; a line with neither
            // marker at its start is left as it is.
            for (int i = 0; i < infoArr.Length; i++)
            {
                // Removes the first // or (* after the indentation, and the first *) that closes
                // such a (* on the same line.
                commentText += Regex.Replace(infoArr[i], @"^(\s+)?(?://|\(\*(?:(.*?)\*\))?)", @"$1$2");

                if (i == (infoArr.Length - 1))
                {
                    break;
                }
                else
                {
                    commentText += Environment.NewLine;
                }
            }

            return commentText;
        }

    }
}
