/*
 * Extends the Scintilla editor control so that key presses split a block comment at Enter, manage
 * the autocomplete drop-down flags and can move the caret to the end of a line. Three private
 * fields carry state between the key handler, the UI-update callback and the text-modification
 * callbacks. The DropDownKeyValue, DropDownEnumerationValue and DropDownStructureValue flags read
 * here are also set by the hosting form when an autocomplete item is picked. Each insert and
 * delete is passed to editorManage.HistoryState unless _editorState is set.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using CSourceEditor.Configuration;
using CSourceEditor.Editor.Setting;
using ScintillaNET;

namespace CSourceEditor.Editor.Base
{
    public partial class CodeEditor : ScintillaNET.Scintilla
    {
        private int _curCommentState;
        /// <summary>
        /// Caret position at the last Backspace press; OnUpdateUI sets it back to 0 on every UI
        /// update.
        /// </summary>
        private int _enterState;
        /// <summary>
        /// When true, the four modification overrides skip the history call.
        /// </summary>
        private bool _editorState;

        #region 初始化

        //重载
        public CodeEditor()
        {
        }

        /// <summary>
        /// Runs the same two steps, in the same order, as the F5 key in OnKeyDown.
        /// </summary>
        public void UpdateEditorStyle()
        {
            codeEditor_SyntaxStateClean();
            codeEditor_StyleNeeded();
        }

        /// <summary>
        /// DoEvents first handles pending window messages; Convert.ToInt32 then turns a null
        /// setting into 0 and throws FormatException on non-numeric text.
        /// </summary>
        public static void EditorSetting()
        {
            System.Windows.Forms.Application.DoEvents();

            //字体缩放
            ZoomFactor = Convert.ToInt32(EditorSettings.GetSetting("fontSizeDelta"));
        }

        #endregion

        #region 初始化 外部事件

        void codeEditor_SyntaxStateClean()
        {
        }

        void codeEditor_StyleNeeded()
        {
        }
        #endregion

        #region 编辑器基础功能

        #region 快捷键 代码自动补全
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Enter) && (_curCommentState == 1))
            {
                //截取部分内容并且进行替换
                for (int j = 0; j < Lines[LineFromPosition(SelectionStart)].Text.Length - 1; j++)
                {
                    if (Lines[LineFromPosition(SelectionStart)].Text.Substring(j, 2) == @"*/")
                    {
                        Lines[LineFromPosition(SelectionStart)].Text = Lines[LineFromPosition(SelectionStart)].Text.Insert(j, "\r\n");
                        //移动光标
                        SelectionStart = Lines[LineFromPosition(SelectionStart)].Text.Length + PositionFromLine(LineFromPosition(SelectionStart));
                        SelectionStart += 3;
                        break;
                    }
                }
                _curCommentState = 0;
                return;
            }

            // Ctrl+A selects everything but does not return, so the checks below still run for
            // that press.
            if (e.KeyCode == Keys.A && e.Control)
                SelectAll();
            // While an enumeration list is active, every later key rule is skipped.
            if (DropDownEnumerationValue)
                return;

            int htnlLineNo = LineFromPosition(SelectionStart);
            var strCommentLine = Lines[htnlLineNo].Text.Trim();
            if (strCommentLine.Length > 2)
                if (strCommentLine.Substring(0, 2) == @"/*")
                    _curCommentState = 1;

            #region GC

            if (e.KeyCode == Keys.I && e.Shift)
                e.SuppressKeyPress = true;

            // Backspace only records the caret position and leaves the rest of the handler unrun.
            if (e.KeyCode == Keys.Back)
            {
                _enterState = SelectionStart;
                return;
            }
            // Shift+Space closes the key-value drop-down state: all three flags are cleared and
            // the key produces no character.
            if (DropDownKeyValue && e.KeyCode == Keys.Space && e.Shift)
            {
                DropDownKeyValue = false;
                DropDownEnumerationValue = false;
                DropDownStructureValue = false;
                e.SuppressKeyPress = true;

                return;
            }

            // Return or Tab ends a key or structure drop-down by clearing the flags, but the key
            // itself is not suppressed.
            if ((DropDownKeyValue || DropDownStructureValue) && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab))
            {
                DropDownKeyValue = false;
                DropDownEnumerationValue = false;
                DropDownStructureValue = false;

                return;
            }

            if (e.KeyCode == Keys.Down)
                return;

            if (e.KeyCode == Keys.F5)
            {
                //设置语法高亮
                codeEditor_SyntaxStateClean();
                codeEditor_StyleNeeded();
                return;
            }

            //自动补全 操作注释换行
            if (e.KeyCode == Keys.Enter)
            {
                // Only the first non-space character matters: '/' lets handling continue, any
                // other character ends it; a line that is empty or all spaces also continues. Tabs
                // are not skipped.
                foreach (var line in Lines[LineFromPosition(SelectionStart)].Text)
                {
                    if (line != ' ')
                    {
                        if (line == '/')
                            break;
                        return;
                    }
                }

                // Lines are compared after trimming only leading whitespace, so any trailing
                // characters stop a keyword match.
                var function = (Lines[LineFromPosition(SelectionStart)].Text).TrimStart() == @"FUNCTION" ||
                               (Lines[LineFromPosition(SelectionStart)].Text).TrimStart() == @"FUNCTION_BLOCK";

                var variable = (Lines[LineFromPosition(SelectionStart)].Text).TrimStart() == @"VAR" ||
                               (Lines[LineFromPosition(SelectionStart)].Text).TrimStart() == @"VAR_INPUT" ||
                               (Lines[LineFromPosition(SelectionStart)].Text).TrimStart() == @"VAR_OUTPUT" ||
                               (Lines[LineFromPosition(SelectionStart)].Text).TrimStart() == @"VAR_IN_OUT" ||
                               (Lines[LineFromPosition(SelectionStart)].Text).TrimStart() == @"VAR_CONFIG" ||
                               (Lines[LineFromPosition(SelectionStart)].Text).TrimStart() == @"VAR_GLOBAL";

                if (!((Lines[LineFromPosition(SelectionStart) - 1].Text).TrimStart().StartsWith(@"/*") ||
                      (!(Lines[LineFromPosition(SelectionStart) - 1].Text).TrimStart().StartsWith(@"//"))))
                {
                    if ((!function) && (!variable))
                    {
                        // Moves the caret to the end of the current line, computed as line start
                        // plus line length, before inserting.
                        SelectionStart = Lines[LineFromPosition(SelectionStart)].Text.Length +
                                         PositionFromLine(LineFromPosition(SelectionStart));
                        if (e.KeyCode == Keys.Enter)
                            InsertCrlfNorCaretMove(string.Empty);
                    }
                }
            }
            #endregion
        }
        #endregion

        #region 自动补全,插入文本之后发生

        /// <summary>
        /// 自动补齐
        /// </summary>
        protected override void OnCharAdded(CharAddedEventArgs e)
        {
            base.OnCharAdded(e);
        }

        /// <summary>
        /// 自动补齐位置 检测坐标/光标/更新表单功能键
        /// 根据当前文档光标位置向列表高亮相关行;跳转设计
        /// </summary>
        protected override void OnUpdateUI(UpdateUIEventArgs e)
        {
            _enterState = 0;
            // The input language is switched only when the caret's line is exactly one space.
            if (Lines[LineFromPosition(CurrentPosition)].Text == @" ")
                InputLanguage.CurrentInputLanguage =
                  InputLanguage.FromCulture(new System.Globalization.CultureInfo(@"zh-CN"));
            base.OnUpdateUI(e);
        }

        #region GC

        //插入前
        protected override void OnBeforeInsert(BeforeModificationEventArgs e)
        {
            // Base is called first so registered handlers see the change before history is
            // recorded; inserts pass text and position.
            base.OnBeforeInsert(e);
            if (_editorState) return;
            editorManage.HistoryState(e.Text, e.Position);
            _editorState = false;
        }

        //插入
        protected override void OnInsert(ModificationEventArgs e)
        {
            base.OnInsert(e);
            if (_editorState) return;
            editorManage.HistoryState(e.Text, e.Position);
            _editorState = false;
        }

        //删除前
        protected override void OnBeforeDelete(BeforeModificationEventArgs e)
        {
            base.OnBeforeDelete(e);
            if (_editorState) return;
            // Deletes pass only the text, without a position.
            editorManage.HistoryState(e.Text);
            _editorState = false;
        }

        //删除
        protected override void OnDelete(ModificationEventArgs e)
        {
            base.OnDelete(e);
            if (_editorState) return;
            editorManage.HistoryState(e.Text);
            _editorState = false;
        }

        //插入检查
        protected override void OnInsertCheck(InsertCheckEventArgs e)
        {
            base.OnInsertCheck(e);
        }

        private void CaretMoveOut(InsertCheckEventArgs e)
        {
            ScrollToPosition(e.Position);
        }

        private void SwitchHEditState()
        {
            editorManage.StyleView();
        }

        private void EnterStatement()
        {
            editorManage.EditorState();
        }

        static bool MethodPojon(int e)
        {
            return true;
        }

        /// <summary>
        /// Scrolls to the current caret first, then moves the caret to the given position.
        /// </summary>
        private void ScrollToPosition(int position)
        {
            ScrollCaret();
            GotoPosition(position);
        }

        //回车
        private void BackState()
        {
            editorManage.BackState();
        }
        #endregion
        #endregion
        #endregion

        #region 编辑通用功能,注释,回退,

        #region 编辑器通用事件

        //自动补齐 - 字体
        private void codeEditor_CharAdded(CharAddedEventArgs e)
        {
        }

        //自动补齐 - 缩进
        private void codeEditor_IndentDecrease(CharAddedEventArgs e)
        {
        }

        //语言缩进
        private bool GutterSpacesStart(string e)
        {
            return true;
        }
        #endregion
    }
}
#endregion
