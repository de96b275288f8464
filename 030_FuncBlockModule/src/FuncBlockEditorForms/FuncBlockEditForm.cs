/*
 * Editor form for a function block's C source. The constructor wraps the block in a Header that
 * carries its source file path, then wires intellisense, a code manager, navigation and form
 * events. Ctags parsing of the code file supplies tags for completion while typing and for jumping
 * to a selected symbol's line. Each code change updates the title and restarts a short timer whose
 * tick refreshes the header keywords. Showing the form prepares a BlockCompiler with three compile
 * steps for the current text.
 */
namespace FuncBlockEditorForms
{
	using System;
	using System.ComponentModel;
	using System.IO;
	using System.Windows.Forms;
	using System.Threading;
	using global::ScintillaNET;
	using global::FuncBlockModule.Core.SourceNS.FuncBlockManager;
	using global::FuncBlockModule.Core.HeaderNS;
	using global::CParser;
	
	internal class FuncBlockEditForm : FuncBlockModule.UI.Editor.EditorForm.LibCodeEditForm
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public FuncBlockEditForm(FuncBlock funcBlock)
		{
			InitializeComponent();
			header = new Header(funcBlock.Name, funcBlock) { FilePath = funcBlock.SourcePtr.FilePath };
			intellisense = new CIntellisenseNS.Intellisense(editor);
			intellisense.CharAdded += OnCharAdded;
			this.Shown += OnShown;
			this.FormClosing += OnFormClosing;
			// The code manager reports edits through OnCodeChanged, and the lambda gives it the
			// negation of editor.SaveEnabled at the moment it is called.
			codeManager = new CSourceEditor.Editor.CCodeManager(editor, OnCodeChanged, () => { return !editor.SaveEnabled; });
			navigation.NavigateTo += OnNavigateTo;
			this.Load += OnFormLoad;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void BuildContextMenu()
		{
			contextMenu = new ContextMenuStrip();
			ToolStripItem item;
			// This overload attaches OnGoToDefinitionClick as the click handler, while the second
			// item gets its handler separately. Both items carry a MenuCommand tag.
			item = contextMenu.Items.Add(FuncBlockModule.UserStrings.T7SCnOCB5i6pn0hoY, null, OnGoToDefinitionClick);
			item.Tag = MenuCommand.GoToDefinition;

			item = contextMenu.Items.Add(FuncBlockModule.UserStrings.dn89haA1o7WkxnVoKn);
			item.Tag = MenuCommand.NavigateBack;
			item.Click += OnNavigateBackClick;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void BuildMainMenu()
		{
			mainMenu = new MenuStrip();
			// Setting Parent adds the strip to this form's controls, and MainMenuStrip makes it
			// the form's main menu.
			mainMenu.Parent = this;
			this.MainMenuStrip = mainMenu;

			ToolStripItem item;
			item = mainMenu.Items.Add(FuncBlockModule.UserStrings.T7SCnOCB5i6pn0hoY);
			item.Tag = MenuCommand.GoToDefinition;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void InitTagParser()
		{
			CCtagsProcess = new CtagsProcess();
			CCtagsProcess.UpdateUIState = OnCtagsRunEnded;
			var codeFilePath1 = GetCodeFilePath();
			// Tags are parsed only when the code file exists. The results go to SetCurrentTags and
			// are then copied into headerTags.
			if (File.Exists(codeFilePath1))
			{
				var parses = CCtagsProcess.ParseFile(GetCodeFilePath(), SetCurrentTags, 2);
				CCtagsFileParser.CopyTags(parses, headerTags);
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void OnShown(object sender, EventArgs e)
		{
			// The compiler is set up when the form first appears, using the editor text at that
			// moment.
			SaveFuncBlock();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void OnFormClosing(object sender, FormClosingEventArgs e)
		{
			CSSprgEditor.appMsgFilter.ReleaseEditor(this.editor);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void OnFormLoad(object sender, EventArgs e)
		{
			editor.SetSavePointSafe();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void OnCodeChanged(object sender, EventArgs e)
		{
			UpdateTitle();    // 改变状态栏
			if (timer != null)
			{
				timer.Stop();
				timer.Dispose();
			}
			// Example: the first change after loading only creates a 100 ms timer that is never
			// started, clears firstDeserialize and returns. Each later change stops and disposes
			// the previous timer and starts a new 30 ms one, so a burst of edits less than 30 ms
			// apart gives a single keyword refresh after the last edit.
			timer = new System.Windows.Forms.Timer() { Interval = firstDeserialize ? 100 : 30 };
			if (firstDeserialize)
			{
				firstDeserialize = false;
				return;
			}
			timer.Tick += OnTimerTick;
			timer.Start();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void OnNavigateBackClick(object sender, EventArgs e)
		{
			navegateFromCtrlAltMinus();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void OnMarkModified(object sender, EventArgs e)
		{
			LibraryChanges.Modified = true;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void SaveFuncBlock()
		{
			var codeFilePath = GetCodeFilePath();
			// Each call builds a new compiler from the current editor text, the code file path and
			// the header's function block. The three steps are queued in this order.
			compiler = new BlockCompiler(editor.Text, codeFilePath, header.GetFuncBlock());
			compiler.CompileComplete += OnCompileComplete;
			compiler.Submissions.Add(CompileStep.defible);
			compiler.Submissions.Add(CompileStep.mn79958kSWQMnbWj07);
			compiler.Submissions.Add(CompileStep.rHD9XmVtgwu5YnPIXp);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void OnCharAdded(object sender, CharAddedEventArgs e)
		{
			// A fresh completion lookup over the current tags is built for each typed character,
			// and its callback hands the parsed tags to the editor's intellisense for display.
			var t = new Intellisense(CCtagsFileParser.CurrentTags, (parses, result) => { intellisense.ShowTags(parses); });
			t.FindCompletions(header, editor.Lines.Count, editor.GetWordAtCaret());
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void OnNavigateTo(object sender, EventArgs e)
		{
			NavigateToSelection();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void NavigateToSelection()
		{
			// A whitespace-only selection or a false result from IsNavigationEnabled ends
			// navigation here; an unknown symbol also leaves the caret where it is.
			if (editor.SelectedText.Trim().Length == 0 || !CIntellisenseNS.CTags.CSourceStruct.IsNavigationEnabled())
				return;

			// The tag file is reloaded on every navigation, so lookups follow the latest ctags
			// run.
			var fileTotal = CCtagsFileParser.LoadTagFile(CCtagsProcess.GetTagFile());
			var tag = fileTotal.FindByName(editor.SelectedText);
			if (tag != null)
				GoToLine(fileTotal.XRHEiuYwP3(tag).Line);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void RefreshTags()
		{
			if (File.Exists(GetCodeFilePath()))
				CCtagsProcess.ParseFile(GetCodeFilePath(), CCtagsFileParser.TakeTags, CtagsRunModes.Refresh);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private CIntellisenseNS.CTags.CSourceStruct FindSourceStruct(string tagName, string symbolName)
		{
			var tagFile = CCtagsProcess.GetTagFile();
			// Tags named tagName are looked up in the code file's tag file, and the struct for
			// symbolName is then taken from them.
			var fileParser = CtagsProcess.FindTags(GetCodeFilePath(), tagFile, tagName);
			var result = CCtagsFileParser.GetSourceStruct(fileParser, symbolName);
			return result;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void OnTimerTick(object sender, EventArgs e)
		{
			// Stopping first makes the timer fire once per restart.
			timer.Stop();
			editor.SetKeywords(HeaderKeywordSet, header.GetDeclaredNames());
			editor.RedrawKeywords();
		}
	}
}
