using System.Drawing;
using System.Windows.Forms;
using CSourceEditor.Editor.Base;

namespace CSourceEditor.Editor.Support
{
    /// <summary>Holds the editor text in a read-only text box for printing.</summary>
    public class PrintForm : Form
    {
        public TextBox PrintContentFillTextBox;

        /// <summary>A new multi-line text box with the editor's text and font.</summary>
        public TextBox FillText(CodeEditor editor)
        {
            TextBox box = new TextBox { Multiline = true, ReadOnly = true, WordWrap = false, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill };
            box.Font = editor.Font;
            box.Text = editor.Text;
            Controls.Add(box);
            return box;
        }
    }
}
