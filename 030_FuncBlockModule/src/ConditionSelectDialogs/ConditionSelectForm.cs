/*
 * Windows Forms dialog for choosing a start condition from a two-entry combo box, with three
 * ConditionView controls stacked below it in a two-column table. SetLibrary preselects the combo
 * entry from a library header. Validate either copies the single StartCondition's items and the
 * chosen enum value into the public ConditionItems and Condition fields, or shows an error and
 * returns false. Loading sets the localized title, and each time the form becomes visible the
 * combo box takes focus.
 */
namespace ConditionSelectDialogs
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Linq;
	using global::FuncBlockModule.Core.HeaderNS;
	using global::FuncBlockModule.Core.FunctionLibraryNS;
	using global::FuncBlockModule.Core.FunctionLibraryNS.LibraryInfo;
	using global::CSourceEditor.UserBaseControl;
	using global::FuncBlockModule.Core;
	
	internal class ConditionSelectForm : Form
	{
		private FuncBlockModule.Common.MultiLanguage.DialogLanguageTexts multiLanguage;
		public List<StartConditions.ConditionItem> ConditionItems;
		/// <summary>
		/// Validate writes this from the combo box, and SetLibrary compares the library's condition
		/// type against it.
		/// </summary>
		public ConditionEnum Condition;
		private ConditionViews.ConditionView conditionView;
		private ConditionViews.ConditionView stageView;
		private ConditionViews.ConditionView inputView;
		private IContainer components;
		private Panel panelMain;
		private TableLayoutPanel tableLayoutPanelMain;
		private ComboBoxWithTip comboBoxCondition;
		private Label labelCondition;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ConditionSelectForm()
		{
			InitializeComponent();
            this.Load += OnFormLoad;
            this.VisibleChanged += OnVisibleChanged;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void ApplyLanguage()
		{
			this.Text = FuncBlockModule.StringTable2.StartConditionTexts.FuncStartConds;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void SetLibrary(FunctionLibrary library)
		{
			// Index 0 is chosen when the header's ConditionType equals the current Condition
			// field, and index 1 otherwise. The indexes follow the Black-then-White order of the
			// combo items.
			var header = library.LibHeader.LibCondition;
			if (header.ConditionType == Condition)
				comboBoxCondition.SelectedIndex = 0;
			else
				comboBoxCondition.SelectedIndex = 1;
		}

		/// <summary>
		/// Succeeds only when conditionView holds exactly one item of type StartCondition. Its
		/// item list and the combo box choice are then copied out, with index 0 mapping to
		/// ConditionEnum.Black and any other index to ConditionEnum.White.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public new bool Validate()
		{
			if (conditionView.Items.Entries.Count == 1 && (conditionView.Items.Entries[0] as StartCondition) != null)
			{
				ConditionItems = (conditionView.Items.Entries[0] as StartCondition).Items;
				Condition = (comboBoxCondition.SelectedIndex == 0) ? ConditionEnum.Black : ConditionEnum.White;
				return true;
			}

			var message = "";
			// When stageView holds exactly one StartCondition, neither branch applies and message
			// stays empty.
			if (stageView.Items.Entries.Count == 0 || (stageView.Items.Entries[0] as StartCondition) == null)
				message = FuncBlockModule.StringTable2.StartConditionTexts.PleaseInputStartCondition;
			else if (stageView.Items.Entries.Count > 1)
				message = FuncBlockModule.StringTable2.StartConditionTexts.PleaseInputOneStage;

			FuncBlockModule.Common.MultiLanguage.MessageBoxes.ShowError(message, string.Format(FuncBlockModule.My.StringTable.zaj5hm16aP, inputView.Value), "btnOK_Click", "Q:\\galnolinFile\\FuncBlockProject\\FuncBlock\\FuncBlockArchitecture\\BusinessLayer\\FunctionBlockLibraryDlg.cs", 858);
			// Focus moves to inputView after the error so the user can correct the entry at once.
			inputView.FocusInput();
			return false;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void OnFormLoad(object sender, EventArgs e)
		{
			ApplyLanguage();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void OnVisibleChanged(object sender, EventArgs e)
		{
			// Only the change to visible moves focus; hiding the form does nothing.
			if (this.Visible)
				comboBoxCondition.Select();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Nothing in this class creates the container, so components can still be null
				// here.
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The combo items are added in Black, White order, which matches the index mapping used by
		/// SetLibrary and Validate.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			this.panelMain = new System.Windows.Forms.Panel();
			this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
			this.comboBoxCondition = new CSourceEditor.UserBaseControl.ComboBoxWithTip();
			this.labelCondition = new System.Windows.Forms.Label();
			this.conditionView = new ConditionViews.ConditionView();
			this.stageView = new ConditionViews.ConditionView();
			this.inputView = new ConditionViews.ConditionView();
			this.panelMain.SuspendLayout();
			this.tableLayoutPanelMain.SuspendLayout();
			this.SuspendLayout();
			// panel1
			this.panelMain.Controls.Add(this.tableLayoutPanelMain);
			this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelMain.Location = new System.Drawing.Point(0, 0);
			this.panelMain.Name = "panel1";
			this.panelMain.Padding = new System.Windows.Forms.Padding(20);
			this.panelMain.Size = new System.Drawing.Size(416, 462);
			this.panelMain.TabIndex = 5;
			// tableLayoutPanel1
			this.tableLayoutPanelMain.AutoSize = true;
			this.tableLayoutPanelMain.ColumnCount = 2;
			this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 75F));
			this.tableLayoutPanelMain.Controls.Add(this.comboBoxCondition, 1, 0);
			this.tableLayoutPanelMain.Controls.Add(this.labelCondition, 0, 0);
			this.tableLayoutPanelMain.Controls.Add(this.conditionView, 1, 1);
			this.tableLayoutPanelMain.Controls.Add(this.stageView, 1, 2);
			this.tableLayoutPanelMain.Controls.Add(this.inputView, 1, 3);
			this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Top;
			this.tableLayoutPanelMain.Location = new System.Drawing.Point(20, 20);
			this.tableLayoutPanelMain.Name = "tableLayoutPanel1";
			this.tableLayoutPanelMain.RowCount = 5;
			this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanelMain.Size = new System.Drawing.Size(376, 30);
			this.tableLayoutPanelMain.TabIndex = 2;
			// comboBoxWithTip1
			this.comboBoxCondition.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.comboBoxCondition.AutoSize = true;
			this.comboBoxCondition.Location = new System.Drawing.Point(95, 3);
			this.comboBoxCondition.Name = "comboBoxWithTip1";
			this.comboBoxCondition.Size = new System.Drawing.Size(160, 20);
			this.comboBoxCondition.TabIndex = 1;
			this.comboBoxCondition.Items.AddRange(new object[] { ConditionEnum.Black.ToString(), ConditionEnum.White.ToString() });
			// label3
			this.labelCondition.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.labelCondition.AutoSize = true;
			this.labelCondition.Location = new System.Drawing.Point(3, 6);
			this.labelCondition.Name = "label3";
			this.labelCondition.Size = new System.Drawing.Size(64, 12);
			this.labelCondition.TabIndex = 2;
			this.labelCondition.Text = "启动条件";
			// ConditionConfigDlg
			this.ClientSize = new System.Drawing.Size(416, 462);
			this.Controls.Add(this.panelMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ConditionConfigDlg";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "启动条件";
			this.panelMain.ResumeLayout(false);
			this.panelMain.PerformLayout();
			this.tableLayoutPanelMain.ResumeLayout(false);
			this.tableLayoutPanelMain.PerformLayout();
			this.ResumeLayout(false);

		}
	}
}
