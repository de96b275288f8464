using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using CParser;
using CSourceEditor.Editor.Base;
using FuncBlockModule.Core.HeaderNS;

namespace FuncBlockModule.UI.Editor.EditorForm
{
    /// <summary>Caret positions to go back to after jumping to a definition.</summary>
    public class EditorNavigation
    {
        private readonly Stack<int> back = new Stack<int>();

        /// <summary>Go to the definition of the selected name.</summary>
        public event EventHandler NavigateTo;

        public int Count { get { return back.Count; } }

        public void RaiseNavigateTo(object sender)
        {
            NavigateTo?.Invoke(sender, EventArgs.Empty);
        }

        public void Push(int position)
        {
            back.Push(position);
        }

        public int Pop()
        {
            return back.Pop();
        }
    }

    /// <summary>
    /// The code editor window of a library header or function block: the file of the header is
    /// loaded on Load, ctags tags give go-to-definition (F12 or the context menu, back with
    /// Ctrl+Alt+Minus) and autocomplete, and the save/compile run marks the save point.
    /// </summary>
    public class LibCodeEditForm : CSourceEditor.Editor.CodeEditBaseForm
    {
        protected static class LibraryChanges
        {
            /// <summary>A block of the library was changed and needs saving.</summary>
            public static bool Modified;
        }

        protected enum MenuCommand
        {
            GoToDefinition,
            NavigateBack,
        }

        protected static class CtagsRunModes
        {
            /// <summary>ctags run mode of a refresh.</summary>
            public const int Refresh = 1;
        }

        /// <summary>Keyword set that holds the names the header declares.</summary>
        protected const int HeaderKeywordSet = 1;

        protected Header header;
        protected LibFunctionCompiler compiler;
        protected CIntellisenseNS.Intellisense intellisense;
        protected CSourceEditor.Editor.CCodeManager codeManager;
        protected EditorNavigation navigation;
        protected ContextMenuStrip contextMenu;
        protected MenuStrip mainMenu;
        protected CtagsProcess CCtagsProcess;
        protected CtagsFileParser CCtagsFileParser;
        protected List<CtagsEntry> headerTags;
        protected System.Windows.Forms.Timer timer;
        protected bool firstDeserialize = true;

        protected CodeEditor editor { get { return codeEditor; } }

        protected void InitializeComponent()
        {
            navigation = new EditorNavigation();
            CCtagsFileParser = new CtagsFileParser();
            headerTags = new List<CtagsEntry>();
            codeEditor.KeyDown += OnEditorKeyDown;
        }

        private void OnEditorKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12)
                navigation.RaiseNavigateTo(this);
            else if (e.KeyCode == Keys.OemMinus && e.Control && e.Alt)
                navegateFromCtrlAltMinus();
        }

        /// <summary>The file of the code being edited.</summary>
        protected string GetCodeFilePath()
        {
            if (header == null)
                return "";
            if (!string.IsNullOrEmpty(header.FilePath))
                return header.FilePath;
            var block = header.GetFuncBlock();
            return block != null ? block.SourcePtr.FilePath ?? "" : "";
        }

        /// <summary>Loads the code file before the Load handlers run.</summary>
        protected override void OnLoad(EventArgs e)
        {
            string file = GetCodeFilePath();
            if (file.Length > 0 && File.Exists(file))
                codeEditor.Text = File.ReadAllText(file);
            UpdateTitle();
            base.OnLoad(e);
        }

        /// <summary>The title shows the code's name, with "*" while it has unsaved changes.</summary>
        protected void UpdateTitle()
        {
            string file = GetCodeFilePath();
            string name = file.Length > 0 ? Path.GetFileName(file) : (header != null ? header.Name : "");
            Text = name + (codeEditor.SaveEnabled ? "*" : "");
        }

        /// <summary>Context menu "go to definition".</summary>
        protected void OnGoToDefinitionClick(object sender, EventArgs e)
        {
            navigation.RaiseNavigateTo(sender);
        }

        /// <summary>Back to where the last jump started.</summary>
        protected void navegateFromCtrlAltMinus()
        {
            if (navigation.Count > 0)
                codeEditor.GotoPosition(Math.Min(navigation.Pop(), codeEditor.TextLength));
        }

        /// <summary>Jumps to a line (1-based), keeping the caret position to come back to.</summary>
        protected void GoToLine(int line)
        {
            if (line < 1 || line > codeEditor.Lines.Count)
                return;
            navigation.Push(codeEditor.CurrentPosition);
            codeEditor.GotoPosition(codeEditor.PositionFromLine(line - 1));
        }

        /// <summary>A ctags run ended.</summary>
        protected void OnCtagsRunEnded()
        {
            UpdateTitle();
        }

        /// <summary>The tags of a ctags run become the current ones.</summary>
        protected void SetCurrentTags(List<CtagsEntry> parses)
        {
            CCtagsFileParser.TakeTags(parses);
        }

        /// <summary>A save/compile run ended: the saved code is the save point, an error is marked.</summary>
        protected void OnCompileComplete(object sender, CompileCompleteEventArgs e)
        {
            codeEditor.ErrorLineVisible = !e.Success;
            if (e.Success && codeEditor.Text == e.Code)
                codeEditor.SetSavePointSafe();
            UpdateTitle();
        }
    }
}
