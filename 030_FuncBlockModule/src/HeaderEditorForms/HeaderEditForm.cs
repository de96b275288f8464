/*
 * Editor form for a library header's C source, built on the same base as the function block
 * editor. It edits the Header passed in and wires intellisense, a code manager, navigation and
 * form events. Ctags parsing of the code file drives completion and go-to-line navigation. Code
 * changes update the title and schedule a delayed keyword refresh. Showing the form prepares a
 * LibFunctionCompiler with three compile steps, and closing releases the editor from the message
 * filter.
 */
namespace HeaderEditorForms
{
	using System;
	using System.ComponentModel;
	using System.IO;
	using System.Windows.Forms;
	using System.Threading;
	using global::ScintillaNET;
	using global::FuncBlockModule.Core.HeaderNS;
	
	internal class HeaderEditForm : FuncBlockModule.UI.Editor.EditorForm.LibCodeEditForm
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public HeaderEditForm(Header editedHeader)
		{
			InitializeComponent();
			// The caller's Header object itself is kept, so keyword refreshes and compiles read
			// the same instance the caller holds.
			header = editedHeader;
			intellisense = new CIntellisenseNS.Intellisense(editor);
			intellisense.CharAdded += OnCharAdded;
			this.Shown += OnShown;
			this.FormClosed += OnFormClosed;
			// Edits are reported through OnCodeChanged, and the lambda returns the negation of
			// editor.SaveEnabled whenever it is called.
			codeManager = new CSourceEditor.Editor.CCodeManager(editor, OnCodeChanged, () => { return !editor.SaveEnabled; });
			navigation.NavigateTo += OnNavigateTo;
			this.Load += OnFormLoad;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void BuildContextMenu()
		{
			contextMenu = new ContextMenuStrip();
			ToolStripItem item;
			// Go to definition is wired through this Add overload, and navigate back through its
			// Click event. Each item is tagged with its MenuCommand.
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
			// Parent puts the strip on this form, and MainMenuStrip registers it as the form's
			// menu.
			mainMenu.Parent = this;
			this.MainMenuStrip = mainMenu;

			ToolStripItem item;
			item = mainMenu.Items.Add(FuncBlockModule.UserStrings.T7SCnOCB5i6pn0hoY);
			item.Tag = MenuCommand.GoToDefinition;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void InitTagParser()
		{
			CCtagsProcess = new CParser.CtagsProcess();
			CCtagsProcess.UpdateUIState = OnCtagsRunEnded;
			var codeFilePath1 = GetCodeFilePath();
			if (File.Exists(codeFilePath1))
			{
				// This runs only when the code file exists. Tags reach SetCurrentTags and are then
				// copied into headerTags.
				var parses = CCtagsProcess.ParseFile(GetCodeFilePath(), SetCurrentTags, 2);
				CCtagsFileParser.CopyTags(parses, headerTags);
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void OnShown(object sender, EventArgs e)
		{
			SaveHeader();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void OnFormClosed(object sender, FormClosedEventArgs e)
		{
			// Runs after the form has closed and releases this editor from the application-wide
			// message filter.
			CSSprgEditor.appMsgFilter.ReleaseEditor(this.editor);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void OnCodeChanged(object sender, EventArgs e)
		{
			UpdateTitle();    // 改变状态栏
			// Example: the first change after loading creates a 100 ms timer that is never started
			// and only clears firstDeserialize. Every later change starts its own 30 ms timer and
			// leaves earlier ones running. Each timer fires once because OnTimerTick stops its
			// sender, so three quick edits give three refreshes.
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
		private void OnFormLoad(object sender, EventArgs e)
		{
			editor.SetSavePointSafe();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void OnNavigateBackClick(object sender, EventArgs e)
		{
			navegateFromCtrlAltMinus();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void SaveHeader()
		{
			var codeFilePath = GetCodeFilePath();
			// A new compiler built from the current editor text, code file path and the header's
			// function block replaces any earlier one. Its three steps are queued in this order.
			compiler = new LibFunctionCompiler(editor.Text, codeFilePath, header.GetFuncBlock());
			compiler.CompileComplete += OnCompileComplete;
			compiler.Submissions.Add(CompileStep.defible);
			compiler.Submissions.Add(CompileStep.mn79958kSWQMnbWj07);
			compiler.Submissions.Add(CompileStep.rHD9XmVtgwu5YnPIXp);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void OnCharAdded(object sender, CharAddedEventArgs e)
		{
			// A new lookup over the current tags is made for every typed character, and its
			// results are shown through the editor's intellisense.
			var t = new CParser.Intellisense(CCtagsFileParser.CurrentTags, (parses, result) => { intellisense.ShowTags(parses); });
			t.FindCompletions(header, editor.Lines.Count, editor.GetWordAtCaret());
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void OnNavigateTo(object sender, EventArgs e)
		{
			// A whitespace-only selection or a false result from IsNavigationEnabled ends
			// navigation here; an unknown symbol also leaves the caret where it is.
			if (editor.SelectedText.Trim().Length == 0 || !CIntellisenseNS.CTags.CSourceStruct.IsNavigationEnabled())
				return;

			// The tag file is reloaded on each navigation, so the jump uses the latest ctags
			// output.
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
			var fileParser = CParser.CtagsProcess.FindTags(GetCodeFilePath(), tagFile, tagName);
			var result = CCtagsFileParser.GetSourceStruct(fileParser, symbolName);
			return result;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void OnTimerTick(object sender, EventArgs e)
		{
			// Stopping the timer that raised this tick before the refresh makes it act as a one-shot
			// delay.
			((System.Windows.Forms.Timer)sender).Stop();
			editor.SetKeywords(HeaderKeywordSet, header.GetDeclaredNames());
			editor.RedrawKeywords();
		}
	}
}
