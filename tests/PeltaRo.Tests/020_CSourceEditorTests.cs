using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using CSourceEditor.Common;
using CSourceEditor.Editor;
using CSourceEditor.Editor.Base;
using CSourceEditor.Editor.Setting;
using CSourceEditor.Editor.Support;
using CSourceEditor.Messages;
using IniFiles;
using Xunit;

namespace PeltaRo.Tests
{
    public class CSourceEditorTests
    {
        private static void Key(Control target, Keys keys)
        {
            target.GetType().GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, new object[] { new KeyEventArgs(keys) });
        }

        [System.Runtime.InteropServices.DllImport("libX11.so.6")]
        private static extern IntPtr XOpenDisplay(string name);
        [System.Runtime.InteropServices.DllImport("libX11.so.6")]
        private static extern int XSetInputFocus(IntPtr display, IntPtr window, int revertTo, IntPtr time);
        [System.Runtime.InteropServices.DllImport("libX11.so.6")]
        private static extern int XCloseDisplay(IntPtr display);

        // Types into the tab's editor through the keyboard path; the X server gives the form the
        // input focus, as a window manager would (Xvfb runs none).
        private static void Type(CodeEditBaseForm form, string keys)
        {
            IntPtr display = XOpenDisplay(null);
            XSetInputFocus(display, form.Handle, 2, IntPtr.Zero);
            XCloseDisplay(display);
            form.codeEditor.Focus();
            Application.DoEvents();
            SendKeys.SendWait(keys);
            Application.DoEvents();
        }

        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        [Fact]
        public void CodeEditBaseForm_ShortcutsCommentZoomFindAndFormat()
        {
            using (var form = new CodeEditBaseForm())
            {
                form.Show();
                Application.DoEvents();
                form.codeEditor.Text = "int a;";
                Type(form, "^k");
                Assert.Equal("//int a;", form.codeEditor.Text);
                Type(form, "^k");
                Assert.Equal("int a;", form.codeEditor.Text);
                Type(form, "^u");
                Assert.Equal("//int a;", form.codeEditor.Text);
                Type(form, "^i");
                Assert.Equal("int a;", form.codeEditor.Text);

                Type(form, "^=^=");
                Assert.Equal(2, form.codeEditor.Zoom);
                Type(form, "^-");
                Assert.Equal(1, form.codeEditor.Zoom);
                Type(form, "^0");
                Assert.Equal(0, form.codeEditor.Zoom);

                Field<ToolStripButton>(form, "toolBtn_Comment").PerformClick();
                Assert.Equal("//int a;", form.codeEditor.Text);
                Field<ToolStripButton>(form, "toolBtn_Format").PerformClick();
                Assert.Equal("//int a;", form.codeEditor.Text);

                form.codeEditor.Text = "int abc;\r\nabc = 1;";
                form.ShowSearchReplaceForm(false);
                var search = Assert.IsType<SearchReplace>(Assert.Single(form.OwnedForms));
                search.FindText.Text = "ABC";
                search.ReplaceText.Text = "x";
                Assert.True(search.FindNext());
                Assert.Equal(4, form.codeEditor.SelectionStart);
                Assert.Equal(2, search.ReplaceAll());
                Assert.Equal("int x;\r\nx = 1;", form.codeEditor.Text);
                form.codeEditor.Text = "int a;\r\nint b;";
                int edits = 0;
                form.codeEditor.TextChanged += (o, e) => Assert.True(++edits < 10, "Replace All does not end");
                search.FindText.Text = "int";
                search.ReplaceText.Text = "uint";
                Assert.Equal(2, search.ReplaceAll());
                Assert.Equal("uint a;\r\nuint b;", form.codeEditor.Text);
                search.Close();

                form.codeEditor.Text = "int speed; // motor\r\nint b;\r\n";
                form.MakeAutoCompleteMenu(2);
                form.codeEditor.Text = "typedef struct {\r\n  int x;\r\n} P;\r\nP pos;\r\npos.";
                var auto = Field<PouCAutoComplete>(form, "_cAutoComplete");
                form.ShowMemberAutoComplete("pos", false, 4);
                Assert.Equal(new[] { "x" }, auto._items.Select(i => i.name));
                form.codeEditor.Text = "int speed; // motor\r\nint b;\r\n";
                auto.MakeAutoCompleteList(2);
                Assert.Equal(new[] { "speed", "b" }, auto._items.Select(i => i.name));
                Assert.Equal("motor", auto._items[0].commnet);
                Assert.Equal("int speed;", form.GetPrintControl().Text.Substring(0, 10));
            }
        }

        [Fact]
        public void CommentSwitch_TogglesSelectedLines()
        {
            using (var form = new Form())
            {
                var editor = new CodeEditor();
                form.Controls.Add(editor);
                form.Show();
                editor.Text = "a = 1;\r\n  b = 2;\r\nc;";
                editor.Select(2, 10);
                var toggle = new CommentSwitch(editor);
                toggle.Convert();
                string nl = Environment.NewLine;
                Assert.Equal("//a = 1;" + nl + "  //b = 2;\r\nc;", editor.Text);
                toggle.Convert();
                Assert.Equal("a = 1;" + nl + "  b = 2;\r\nc;", editor.Text);
                editor.Text = "  (*x\r\ny";
                editor.Select(0, 0);
                toggle.AddComments();
                Assert.Equal("  //x\r\ny", editor.Text);
                toggle.Convert();
                Assert.Equal("  x\r\ny", editor.Text);
                editor.Text = "  (* x *) y;";
                editor.Select(0, 0);
                toggle.Convert();
                Assert.Equal("   x  y;", editor.Text);
            }
        }

        [Fact]
        public void CommentSwitch_CommentsLineEndingInBlockComment()
        {
            using (var form = new Form())
            {
                var editor = new CodeEditor();
                form.Controls.Add(editor);
                form.Show();
                editor.Text = "a = 1; (* note *)";
                editor.Select(0, 0);
                new CommentSwitch(editor).Convert();
                Assert.Equal("//a = 1; (* note *)", editor.Text);
            }
        }

        [Fact]
        public void CodeEditor_EnterSplitsBlockCommentAndEditsFeedHistory()
        {
            using (var form = new Form())
            {
                var editor = new CodeEditor();
                form.Controls.Add(editor);
                form.Show();
                editor.Text = "/* a */";
                editor.Select(2, 0);
                Key(editor, Keys.Right);
                Key(editor, Keys.Enter);
                Assert.Equal("/* a \r\n*/", editor.Lines[0].Text + editor.Lines[1].Text);
                Assert.Equal(2, editor.Lines.Count);

                editor.Text = "x;\r\ny;";
                editor.Select(0, 0);
                Key(editor, Keys.Control | Keys.A);
                Assert.Equal(editor.Text.Length, editor.SelectionLength);

                editor.Text = "ab";
                editor.Select(2, 0);
                editor.ReplaceSelection("c");
                var history = editor.History.Entries;
                var last = history[history.Count - 1];
                Assert.True(last.IsInsert);
                Assert.Equal("c", last.Text);
                Assert.Equal(2, last.Position);
                editor.Select(0, 1);
                editor.ReplaceSelection("");
                Assert.False(history[history.Count - 1].IsInsert);
                Assert.Equal("a", history[history.Count - 1].Text);

                editor.DropDownKeyValue = true;
                var space = new KeyEventArgs(Keys.Shift | Keys.Space);
                editor.GetType().GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(editor, new object[] { space });
                Assert.True(space.SuppressKeyPress);
                Assert.False(editor.DropDownKeyValue);
            }
        }

        [Fact]
        public void IniFile_ReadsAndWritesKeysAndSections()
        {
            string path = Path.Combine(Path.GetTempPath(), "pr020_" + Guid.NewGuid().ToString("N") + ".ini");
            File.WriteAllText(path, "[Main]\nk=v\n");
            try
            {
                var ini = new IniFile(path, Encoding.UTF8);
                Assert.Equal("v", ini.ReadString("Main", "k", "d"));
                Assert.Equal("d", ini.ReadString("Main", "x", "d"));
                Assert.Equal(7, ini.ReadInt("Other", "k", 7));
                ini.WriteString("Main", "n", "5");
                ini.WriteInt("Other", "i", 3);
                Assert.Equal("5", ini.ReadString("Main", "n", "d"));
                Assert.Equal("w", ini.WriteValue("Main", "k", "w"));
                Assert.Equal("w", ini.ReadString("Main", "k", "d"));
                Assert.Equal(new[] { "k", "n" }, ini.GetKeys("Main"));
                Assert.Equal(new[] { "Main", "Other" }, ini.GetSections());
                ini.DeleteSection("Main");
                Assert.Equal(new[] { "Other" }, ini.GetSections());
                Assert.Equal("3", ini.ReadString("Other", "i", "d"));
                ini.WriteInt("RevHistoryFuncBlock", "r", 5);
                Assert.Equal(5, ini.ReadInt("HistoryRevise", "r", 0));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void SettingsDialog_RestoreFillsPanels_MessagesAndInit()
        {
            using (var dialog = new CEditorSetting())
            {
                dialog.Show();
                Field<Button>(dialog, "btnNeedChange").PerformClick();
                var colors = Field<object>(dialog, "_colorSettingsPanel");
                Assert.Equal(12, Field<ListBox>(colors, "listBox1").Items.Count);
                var options = Field<object>(dialog, "_optionsPanel");
                Assert.NotNull(Field<CheckBox>(options, "checkBox7"));
            }

            MessageText.SetMessage("a");
            MessageText.SetMessage("b");
            string message = (string)typeof(MessageText).GetField("message", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            Assert.EndsWith("a\r\nb", message);

            DLLInitialize.Init("en", "/tmp/cse");
            Assert.Equal("en", NationHelper.Nation);
            Assert.Equal("/tmp/cse", SolutionPath.Path);
        }
    }
}
