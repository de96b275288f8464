namespace HeaderEditorForms
{
	using System;
	using System.ComponentModel;
	using System.IO;
	using System.Windows.Forms;
	using System.Threading;
	using global::ScintillaNET;
	using global::FuncBlockModule.Core.HeaderNS;
	
	/// <summary>
	/// Editor window for a library header, with autocomplete on typed characters, tag-based
	/// navigation and a compile run when first shown.
	/// </summary>
	internal class HeaderEditForm : FuncBlockModule.UI.Editor.EditorForm.LibCodeEditForm
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public HeaderEditForm(Header editedHeader)
		{
			InitializeComponent();
			header = editedHeader;
			enzF7yCCI = new CIntellisenseNS.Intellisense(editor);
			enzF7yCCI.CharAdded += OnCharAdded;
			this.Shown += OnShown;
			this.FormClosed += OnFormClosed;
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
			CCtagsProcess = new CParser.CtagsProcess();
			CCtagsProcess.UpdateUIState = QpC9JWHKQC;
			var codeFilePath1 = sNFpuIauNJ();
			// Tags are parsed only when the code file exists, so a header with no file on disk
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
			SaveHeader();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void OnFormClosed(object sender, FormClosedEventArgs e)
		{
			CSSprgEditor.appMsgFilter.NVb3KDoBYs(this.editor);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void OnCodeChanged(object sender, EventArgs e)
		{
			XcEoIcyOY7();    // 改变状态栏
			// The first change after loading only clears firstDeserialize; that timer is neither
			// subscribed nor started. Each later change creates a new 30 ms timer, so the refresh
			// in OnTimerTick trails an edit by about 30 ms.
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

		/// <summary>
		/// Builds a new compiler from the editor text as it is at this moment, replacing any
		/// earlier one; edits made afterwards are not part of this run.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void SaveHeader()
		{
			var codeFilePath = sNFpuIauNJ();
			compiler = new LibFunctionCompiler(editor.Text, codeFilePath, header.GetFuncBlock());
			compiler.CompileComplete += Ao890pirQGLJSyOEYb;
			compiler.Submissions.Add(Ya194NfTK9MO.defible);
			compiler.Submissions.Add(Ya194NfTK9MO.mn79958kSWQMnbWj07);
			compiler.Submissions.Add(Ya194NfTK9MO.rHD9XmVtgwu5YnPIXp);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void OnCharAdded(object sender, CharAddedEventArgs e)
		{
			var t = new CParser.Intellisense(CCtagsFileParser.EGX9ptnfYK, (parses, result) => { enzF7yCCI.ShowTags(parses); });
			t.abfcfU821Q(header, editor.Lines.Count, editor.GetWordAtCaret());
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void OnNavigateTo(object sender, EventArgs e)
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
			if (File.Exists(sNFpuIauNJ()))
				CCtagsProcess.hxwY45NM2w(sNFpuIauNJ(), CCtagsFileParser.WCO9ZuGfwe, CP7iIR5oZAP8wVcdW.IWp7nim4BY);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private CIntellisenseNS.CTags.CSourceStruct FindSourceStruct(string tagName, string symbolName)
		{
			var tagFile = CCtagsProcess.uvo5rKmbn0();
			var fileParser = CParser.CtagsProcess.ABejfpOSz8WNMTvQB(sNFpuIauNJ(), tagFile, tagName);
			var result = CCtagsFileParser.H1TXA0Z2w3(fileParser, symbolName);
			return result;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void OnTimerTick(object sender, EventArgs e)
		{
			// Stopping the timer that raised this tick before the refresh makes it act as a one-shot
			// delay.
			((System.Windows.Forms.Timer)sender).Stop();
			editor.SetKeywords(site1s5RHAOX7RS, header.mT57gSTJcRF2dYKAAY());
			editor.RedrawKeywords();
		}
	}
}
