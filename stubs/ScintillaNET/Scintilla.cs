// Stand-in for ScintillaNET's Scintilla control: a multi-line TextBox with Scintilla's line, position, zoom and modification API.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ScintillaNET
{
    public enum Command { ZoomIn, ZoomOut }

    public enum IndentationGuides { None, Real, LookForward, LookBoth }

    public class Scintilla : TextBox
    {
        private string lastText = "";
        private char pendingChar;
        private int zoom;
        private readonly float baseFontSize;
        private List<int> lineStarts;
        private string lineStartsText;

        public event EventHandler<CharAddedEventArgs> CharAdded;
        public event EventHandler<UpdateUIEventArgs> UpdateUI;
        public event EventHandler<BeforeModificationEventArgs> BeforeInsert;
        public event EventHandler<ModificationEventArgs> Insert;
        public event EventHandler<BeforeModificationEventArgs> BeforeDelete;
        public event EventHandler<ModificationEventArgs> Delete;
        public event EventHandler<InsertCheckEventArgs> InsertCheck;

        public Scintilla()
        {
            Multiline = true;
            AcceptsReturn = true;
            AcceptsTab = true;
            WordWrap = false;
            ScrollBars = ScrollBars.Both;
            HideSelection = false;
            Font = new Font(FontFamily.GenericMonospace, 10f);
            baseFontSize = Font.Size;
        }

        public new LineCollection Lines { get { return new LineCollection(this); } }

        /// <summary>Caret position (the end of the selection).</summary>
        public int CurrentPosition { get { return SelectionStart + SelectionLength; } }

        public int ScrollWidth { get; set; }

        public IndentationGuides IndentationGuides { get; set; }

        /// <summary>Font size offset in points, -10 to 20 as in Scintilla.</summary>
        public int Zoom
        {
            get { return zoom; }
            set
            {
                zoom = Math.Max(-10, Math.Min(20, value));
                Font = new Font(Font.FontFamily, Math.Max(2f, baseFontSize + zoom), Font.Style);
            }
        }

        public void ExecuteCmd(Command command)
        {
            if (command == Command.ZoomIn) Zoom = zoom + 1;
            else if (command == Command.ZoomOut) Zoom = zoom - 1;
        }

        internal List<int> LineStarts
        {
            get
            {
                string text = Text;
                if (lineStarts == null || text != lineStartsText)
                {
                    lineStarts = new List<int> { 0 };
                    for (int i = 0; i < text.Length; i++)
                    {
                        if (text[i] == '\r' && i + 1 < text.Length && text[i + 1] == '\n') i++;
                        if (text[i] == '\n' || text[i] == '\r') lineStarts.Add(i + 1);
                    }
                    lineStartsText = text;
                }
                return lineStarts;
            }
        }

        public int LineFromPosition(int position)
        {
            List<int> starts = LineStarts;
            int line = starts.BinarySearch(Math.Max(0, position));
            return line >= 0 ? line : ~line - 1;
        }

        /// <summary>Start of the line; the text length for the line after the last; -1 beyond.</summary>
        public int PositionFromLine(int line)
        {
            List<int> starts = LineStarts;
            if (line < 0) return -1;
            if (line < starts.Count) return starts[line];
            return line == starts.Count ? Text.Length : -1;
        }

        /// <summary>Length of the selection in characters of Text (Mono's TextBox counts line breaks otherwise).</summary>
        public override int SelectionLength
        {
            get { return SelectedText.Length; }
            set { base.SelectionLength = value; }
        }

        public void ReplaceSelection(string text)
        {
            SelectedText = text ?? "";
        }

        public void GotoPosition(int position)
        {
            Select(Math.Max(0, Math.Min(position, Text.Length)), 0);
            ScrollToCaret();
        }

        public void ScrollCaret()
        {
            ScrollToCaret();
        }

        public int PointXFromPosition(int position)
        {
            return GetPositionFromCharIndex(Math.Min(position, Math.Max(0, Text.Length - 1))).X;
        }

        public int PointYFromPosition(int position)
        {
            return GetPositionFromCharIndex(Math.Min(position, Math.Max(0, Text.Length - 1))).Y;
        }

        public void SetSavePoint()
        {
            Modified = false;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            pendingChar = e.Handled ? '\0' : e.KeyChar;
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            OnUpdateUI(new UpdateUIEventArgs(UpdateChange.Selection));
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            OnUpdateUI(new UpdateUIEventArgs(UpdateChange.Selection));
        }

        /// <summary>Turns every text change into Scintilla's delete and insert notifications.</summary>
        protected override void OnTextChanged(EventArgs e)
        {
            string oldText = lastText;
            string newText = Text;
            lastText = newText;
            int prefix = 0;
            int max = Math.Min(oldText.Length, newText.Length);
            while (prefix < max && oldText[prefix] == newText[prefix]) prefix++;
            int suffix = 0;
            while (suffix < max - prefix && oldText[oldText.Length - 1 - suffix] == newText[newText.Length - 1 - suffix]) suffix++;
            string removed = oldText.Substring(prefix, oldText.Length - prefix - suffix);
            string added = newText.Substring(prefix, newText.Length - prefix - suffix);
            if (removed.Length > 0)
            {
                OnBeforeDelete(new BeforeModificationEventArgs(prefix, removed));
                OnDelete(new ModificationEventArgs(prefix, removed, CountLines(removed)));
            }
            if (added.Length > 0)
            {
                OnInsertCheck(new InsertCheckEventArgs(prefix, added));
                OnBeforeInsert(new BeforeModificationEventArgs(prefix, added));
                OnInsert(new ModificationEventArgs(prefix, added, CountLines(added)));
                char typed = pendingChar == '\r' ? '\n' : pendingChar;
                pendingChar = '\0';
                if (typed != '\0' && added.Length <= 2 && added[added.Length - 1] == typed)
                    OnCharAdded(new CharAddedEventArgs(typed));
            }
            base.OnTextChanged(e);
            OnUpdateUI(new UpdateUIEventArgs(UpdateChange.Content));
        }

        private static int CountLines(string text)
        {
            int n = 0;
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] == '\r' && i + 1 < text.Length && text[i + 1] == '\n') i++;
                if (text[i] == '\n' || text[i] == '\r') n++;
            }
            return n;
        }

        protected virtual void OnCharAdded(CharAddedEventArgs e) { CharAdded?.Invoke(this, e); }
        protected virtual void OnUpdateUI(UpdateUIEventArgs e) { UpdateUI?.Invoke(this, e); }
        protected virtual void OnBeforeInsert(BeforeModificationEventArgs e) { BeforeInsert?.Invoke(this, e); }
        protected virtual void OnInsert(ModificationEventArgs e) { Insert?.Invoke(this, e); }
        protected virtual void OnBeforeDelete(BeforeModificationEventArgs e) { BeforeDelete?.Invoke(this, e); }
        protected virtual void OnDelete(ModificationEventArgs e) { Delete?.Invoke(this, e); }
        protected virtual void OnInsertCheck(InsertCheckEventArgs e) { InsertCheck?.Invoke(this, e); }
    }

    public class LineCollection : IEnumerable<Line>
    {
        private readonly Scintilla owner;

        internal LineCollection(Scintilla owner) { this.owner = owner; }

        public int Count { get { return owner.LineStarts.Count; } }

        /// <summary>An index out of range is clamped to the first or last line.</summary>
        public Line this[int index]
        {
            get { return new Line(owner, Math.Max(0, Math.Min(index, Count - 1))); }
        }

        public IEnumerator<Line> GetEnumerator()
        {
            for (int i = 0; i < Count; i++) yield return new Line(owner, i);
        }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class Line
    {
        private readonly Scintilla owner;

        internal Line(Scintilla owner, int index) { this.owner = owner; Index = index; }

        public int Index { get; }

        public int Position { get { return owner.PositionFromLine(Index); } }

        /// <summary>End of the line including its end-of-line characters.</summary>
        public int EndPosition
        {
            get
            {
                int next = owner.PositionFromLine(Index + 1);
                return next < 0 ? owner.TextLength : next;
            }
        }

        public int Length { get { return EndPosition - Position; } }

        /// <summary>The line's text with its end-of-line characters; setting it replaces them too.</summary>
        public string Text
        {
            get { return owner.Text.Substring(Position, Length); }
            set
            {
                int caret = owner.SelectionStart;
                owner.Select(Position, Length);
                owner.SelectedText = value ?? "";
                owner.Select(Math.Min(caret, owner.TextLength), 0);
            }
        }
    }

    public enum UpdateChange { Content = 1, Selection = 2, VScroll = 4, HScroll = 8 }

    public class CharAddedEventArgs : EventArgs
    {
        public CharAddedEventArgs(int ch) { Char = ch; }
        public int Char { get; }
    }

    public class UpdateUIEventArgs : EventArgs
    {
        public UpdateUIEventArgs(UpdateChange change) { Change = change; }
        public UpdateChange Change { get; }
    }

    public class BeforeModificationEventArgs : EventArgs
    {
        public BeforeModificationEventArgs(int position, string text) { Position = position; Text = text; }
        public int Position { get; }
        public string Text { get; set; }
    }

    public class ModificationEventArgs : EventArgs
    {
        public ModificationEventArgs(int position, string text, int linesAdded) { Position = position; Text = text; LinesAdded = linesAdded; }
        public int Position { get; }
        public string Text { get; }
        public int LinesAdded { get; }
    }

    public class InsertCheckEventArgs : EventArgs
    {
        public InsertCheckEventArgs(int position, string text) { Position = position; Text = text; }
        public int Position { get; }
        public string Text { get; set; }
    }
}
