using System.Collections.Generic;
using System.Drawing;
using ScintillaNET;

namespace CSourceEditor.Editor.Base
{
    public partial class CodeEditor
    {
        private readonly EditorManage editorManage = new EditorManage();

        /// <summary>Font zoom for every editor, read from the settings by EditorSetting().</summary>
        public static int ZoomFactor { get; set; }

        /// <summary>An autocomplete choice is open: a keyword, an enumeration or a structure member.</summary>
        public bool DropDownKeyValue { get; set; }
        public bool DropDownEnumerationValue { get; set; }
        public bool DropDownStructureValue { get; set; }

        /// <summary>Whether an error line is marked in the editor.</summary>
        public bool ErrorLineVisible { get; set; }

        /// <summary>The text has changes not yet saved.</summary>
        public bool SaveEnabled { get { return Modified; } }

        /// <summary>Marks the current text as saved.</summary>
        public void SetSavePointSafe()
        {
            SetSavePoint();
        }

        /// <summary>The undo history the modification hooks feed.</summary>
        internal EditorManage History { get { return editorManage; } }

        /// <summary>Screen position of the caret.</summary>
        public Point CaretScreenLocation
        {
            get { return PointToScreen(new Point(PointXFromPosition(CurrentPosition), PointYFromPosition(CurrentPosition))); }
        }

        protected override void OnHandleCreated(System.EventArgs e)
        {
            base.OnHandleCreated(e);
            Zoom = ZoomFactor;
        }

        /// <summary>Inserts a line break and the text at the caret; the caret goes after them.</summary>
        public void InsertCrlfNorCaretMove(string text)
        {
            ReplaceSelection("\r\n" + text);
        }

        public int GetSelectBeginLine()
        {
            return LineFromPosition(SelectionStart);
        }

        /// <summary>Last line touched by the selection (a selection ending at a line start stops before it).</summary>
        public int GetSelectEndLine()
        {
            int end = SelectionStart + SelectionLength;
            int line = LineFromPosition(end);
            if (SelectionLength > 0 && line > GetSelectBeginLine() && PositionFromLine(line) == end)
                line--;
            return line;
        }

        /// <summary>Text of a line without its end of line.</summary>
        public string GetLine(int line)
        {
            return Lines[line].Text.TrimEnd('\r', '\n');
        }

        /// <summary>The first and last line the selection touches.</summary>
        public SelectionRect GetSelectionRect()
        {
            return new SelectionRect { LineStartOff = GetSelectBeginLine(), LineEndOff = GetSelectEndLine() };
        }

        /// <summary>The selected lines as one block of text, which the comment commands replace.</summary>
        public SelectedLines codeText { get { return new SelectedLines(this); } }

        /// <summary>Selects line to line + count, whole lines without the last end of line.</summary>
        public void SelectNonFireEvent(int line, int count)
        {
            int start = PositionFromLine(line);
            int last = System.Math.Min(line + count, Lines.Count - 1);
            int end = PositionFromLine(last) + GetLine(last).Length;
            Select(start, end - start);
        }

        public void codeText_UpdateUI(object sender)
        {
            OnUpdateUI(new UpdateUIEventArgs(UpdateChange.Selection));
        }

        public struct SelectionRect
        {
            public int LineStartOff;
            public int LineEndOff;
        }

        public class SelectedLines
        {
            private readonly CodeEditor editor;

            internal SelectedLines(CodeEditor editor) { this.editor = editor; }

            /// <summary>Replaces the whole lines the selection touches with text.</summary>
            public void ReplaceSelection(string text)
            {
                int first = editor.GetSelectBeginLine();
                int last = editor.GetSelectEndLine();
                editor.SelectNonFireEvent(first, last - first);
                editor.ReplaceSelection(text);
            }
        }
    }

    /// <summary>Set when a command changed the selection, for the selection watchers.</summary>
    public static class TextEditorControl_SelectionChangedChecker
    {
        public static bool OccursSelectionChanged;
    }

    /// <summary>Undo history of an editor: each insert or delete with its text and position.</summary>
    internal class EditorManage
    {
        internal struct HistoryEntry
        {
            public string Text;
            public int Position;
            public bool IsInsert;
        }

        internal readonly List<HistoryEntry> Entries = new List<HistoryEntry>();

        /// <summary>Records an insert at a position.</summary>
        public void HistoryState(string text, int position)
        {
            Entries.Add(new HistoryEntry { Text = text, Position = position, IsInsert = true });
        }

        /// <summary>Records a deletion.</summary>
        public void HistoryState(string text)
        {
            Entries.Add(new HistoryEntry { Text = text, Position = -1, IsInsert = false });
        }

        /// <summary>Drops the latest entry (stepping back one edit).</summary>
        public void BackState()
        {
            if (Entries.Count > 0)
                Entries.RemoveAt(Entries.Count - 1);
        }

        public void StyleView()
        {
        }

        public void EditorState()
        {
        }
    }
}
