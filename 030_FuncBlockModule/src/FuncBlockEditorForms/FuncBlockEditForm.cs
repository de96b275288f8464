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
	
	/// <summary>
	/// Editor window for a function block. It works like the header editor, but compiles with
	/// BlockCompiler and hands off the editor while closing rather than after.
	/// </summary>
	internal class FuncBlockEditForm : FuncBlockModule.UI.Editor.EditorForm.LibCodeEditForm
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public FuncBlockEditForm(FuncBlock funcBlock)
		{
			InitializeComponent();
			header = new Header(funcBlock.Name, funcBlock) { FilePath = funcBlock.SourcePtr.FilePath };
			enzF7yCCI = new CIntellisenseNS.Intellisense(editor);
			enzF7yCCI.CharAdded += OnCharAdded;
			this.Shown += OnShown;
			// This runs on FormClosing rather than FormClosed, so the editor is handed on even if
			// another handler later cancels the close.
			this.FormClosing += OnFormClosing;
			wmCvSe1Xcu = new CSourceEditor.Editor.CCodeManager(editor, OnCodeChanged, () => { return !editor.SaveEnabled; });
			navigation.NavigateTo += OnNavigateTo;
			this.Load += OnFormLoad;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void BuildContextMenu()
		{
			gyZvPE91BC = new ContextMenuStrip();
			ToolStripItem item;
			// This item gets its handler through the Add overload that takes a click handler; the
			// second item gets its Click handler separately.
			item = gyZvPE91BC.Items.Add(FuncBlockModule.UserStrings.T7SCnOCB5i6pn0hoY, null, aEN9QGPtQH);
			item.Tag = e4H9AhsxrP.sk69GCFXNwXG4cxvr;

			item = gyZvPE91BC.Items.Add(FuncBlockModule.UserStrings.dn89haA1o7WkxnVoKn);
			item.Tag = e4H9AhsxrP.j669zTFfYrWFppdt8;
			item.Click += OnNavigateBackClick;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void BuildMainMenu()
		{
			uxmvCz7SyE = new MenuStrip();
			uxmvCz7SyE.Parent = this;
			this.MainMenuStrip = uxmvCz7SyE;

			ToolStripItem item;
			// Uses the same tag as the first context-menu item.
			item = uxmvCz7SyE.Items.Add(FuncBlockModule.UserStrings.T7SCnOCB5i6pn0hoY);
			item.Tag = e4H9AhsxrP.sk69GCFXNwXG4cxvr;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void InitTagParser()
		{
			CCtagsProcess = new CtagsProcess();
			CCtagsProcess.UpdateUIState = QpC9JWHKQC;
			var codeFilePath1 = sNFpuIauNJ();
			// Tags are parsed only when the code file exists, so a block with no file on disk
			// starts with no tag data.
			if (File.Exists(codeFilePath1))
			{
				var parses = CCtagsProcess.hxwY45NM2w(sNFpuIauNJ(), ABt917JCx6, 2);
				CCtagsFileParser.DE29UiVwWW(parses, parsesP1feQ1QYzmqmVw5EJO);
			}
		}

		/// <summary>
		/// Load has already run when Shown fires, so the save point is set before this first
		/// compile.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void OnShown(object sender, EventArgs e)
		{
			SaveFuncBlock();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void OnFormClosing(object sender, FormClosingEventArgs e)
		{
			CSSprgEditor.appMsgFilter.NVb3KDoBYs(this.editor);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void OnFormLoad(object sender, EventArgs e)
		{
			editor.SetSavePointSafe();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void OnCodeChanged(object sender, EventArgs e)
		{
			XcEoIcyOY7();    // 改变状态栏
			// The first change after loading only clears firstDeserialize; that timer is neither
			// subscribed nor started. Each later change creates a new 30 ms timer, so the refresh
			// in OnTimerTick trails an edit by about 30 ms.
			if (timer != null)
			{
				timer.Stop();
				timer.Dispose();
			}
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
			ltMRuLehuKXp0PZxd.NR17gTLiac5SpEoZlb = true;
		}

		/// <summary>
		/// Builds a new compiler from the editor text as it is at this moment, replacing any
		/// earlier one; edits made afterwards are not part of this run.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void SaveFuncBlock()
		{
			var codeFilePath = sNFpuIauNJ();
			compiler = new BlockCompiler(editor.Text, codeFilePath, header.GetFuncBlock());
			compiler.CompileComplete += Ao890pirQGLJSyOEYb;
			compiler.Submissions.Add(Ya194NfTK9MO.defible);
			compiler.Submissions.Add(Ya194NfTK9MO.mn79958kSWQMnbWj07);
			compiler.Submissions.Add(Ya194NfTK9MO.rHD9XmVtgwu5YnPIXp);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void OnCharAdded(object sender, CharAddedEventArgs e)
		{
			var t = new Intellisense(CCtagsFileParser.EGX9ptnfYK, (parses, result) => { enzF7yCCI.ShowTags(parses); });
			t.abfcfU821Q(header, editor.Lines.Count, editor.GetWordAtCaret());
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

			var fileTotal = CCtagsFileParser.Ip3xFhYues(CCtagsProcess.uvo5rKmbn0());
			var tag = fileTotal.VUG3y1EThv(editor.SelectedText);
			if (tag != null)
				mN59ADUEKK(fileTotal.XRHEiuYwP3(tag).KyK7luMh0s);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void RefreshTags()
		{
			// Skipped when the code file does not exist, which leaves the current tag data in
			// place.
			if (File.Exists(sNFpuIauNJ()))
				CCtagsProcess.hxwY45NM2w(sNFpuIauNJ(), CCtagsFileParser.WCO9ZuGfwe, CP7iIR5oZAP8wVcdW.IWp7nim4BY);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private CIntellisenseNS.CTags.CSourceStruct FindSourceStruct(string tagName, string symbolName)
		{
			var tagFile = CCtagsProcess.uvo5rKmbn0();
			var fileParser = CtagsProcess.ABejfpOSz8WNMTvQB(sNFpuIauNJ(), tagFile, tagName);
			var result = CCtagsFileParser.H1TXA0Z2w3(fileParser, symbolName);
			return result;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void OnTimerTick(object sender, EventArgs e)
		{
			// Stopping the timer held in the field before the refresh makes it act as a one-shot
			// delay.
			timer.Stop();
			editor.SetKeywords(site1s5RHAOX7RS, header.mT57gSTJcRF2dYKAAY());
			editor.RedrawKeywords();
		}
	}
}
