/*
 * Dialog that shows and edits a function library's name, version, author, description and modify
 * time. The OK and Cancel buttons are created in the constructor and wired in InitializeComponent,
 * but the labels, inputs and table layouts are built only on Load, so ShowLibrary must run after
 * the form has loaded. When OK closes the form, the closing handler runs Validate and keeps the
 * dialog open if it fails. Validate requires a non-empty name, a name not held by an existing
 * library once it changes, and at least one configured user.
 */
namespace LibraryInfoDialogs
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using global::FuncBlockModule.Core.FunctionLibraryNS;
	
	internal partial class LibraryInfoForm : Form
	{
		/// <summary>
		/// Holds the library given to ShowLibrary, or null when the dialog describes a new one.
		/// Validate uses null to tell the two cases apart.
		/// </summary>
		public FunctionLibrary LibraryInfo;
		/// <summary>
		/// Holds the name as it was when ShowLibrary ran, or null for a new library. Validate
		/// compares the edited name against it.
		/// </summary>
		private string originalName;
		private IContainer components;
		private Label labelName;
		private TextBox textBoxDescription;
		private Label labelVersion;
		private TextBox textBoxAuthor;
		private Label labelAuthor;
		private TextBox textBoxName;
		private Label labelDescription;
		private TextBox textBoxVersion;
		private DateTimePicker dateTimePickerModifyTime;
		private Label labelModifyTime;
		private TableLayoutPanel tableLayoutPanelFields;
		private TableLayoutPanel tableLayoutPanelButtons;
		private Button buttonOK;
		private Button buttonCancel;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public LibraryInfoForm()
		{
			buttonOK = new System.Windows.Forms.Button() { Text = FuncBlockModule.FunctionLibsPanel.StringTable.LibraryDialogTexts.OK, AutoSize = true, Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right, Margin = new System.Windows.Forms.Padding(20, 3, 20, 3) };
			buttonCancel = new System.Windows.Forms.Button() { Text = FuncBlockModule.FunctionLibsPanel.StringTable.LibraryDialogTexts.Cancel, AutoSize = true, Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right, Margin = new System.Windows.Forms.Padding(20, 3, 20, 3) };
			// The buttons must exist before this call, because InitializeComponent ends with
			// BindButtons, which subscribes to their Click events.
			InitializeComponent();
			this.Load += OnFormLoad;
			this.FormClosing += OnFormClosing;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void ShowLibrary(FunctionLibrary library, bool readOnly)
		{
			LibraryInfo = library;
			// For a null library the inputs keep their current contents, and only the read-only
			// state is applied.
			originalName = library?.Name;
			if (library != null)
			{
				textBoxName.Text = library.Name;
				textBoxVersion.Text = library.Info.Version;
				textBoxAuthor.Text = library.Info.Author;
				textBoxDescription.Text = library.Info.Description;
				dateTimePickerModifyTime.Value = library.Info.ModifyTime;
			}

			SetReadOnly(readOnly, false);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void SetReadOnly(bool readOnly, bool locked)
		{
			// A text box is read-only when either flag is set, but the date picker follows
			// readOnly alone. For example, readOnly false with locked true makes the text fields
			// read-only and leaves the date picker enabled.
			textBoxName.ReadOnly = readOnly || locked;
			textBoxVersion.ReadOnly = readOnly || locked;
			textBoxAuthor.ReadOnly = readOnly || locked;
			textBoxDescription.ReadOnly = readOnly || locked;
			dateTimePickerModifyTime.Enabled = !readOnly;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void ApplyLanguage()
		{
			this.Text = FuncBlockModule.FunctionLibsPanel.StringTable.LibraryDialogTexts.LibFilePropTitle;
			labelName.Text = FuncBlockModule.FunctionLibsPanel.StringTable.LibraryDialogTexts.LibraryName;
			labelVersion.Text = FuncBlockModule.FunctionLibsPanel.StringTable.LibraryDialogTexts.Version;
			labelAuthor.Text = FuncBlockModule.FunctionLibsPanel.StringTable.LibraryDialogTexts.Author;
			labelDescription.Text = FuncBlockModule.FunctionLibsPanel.StringTable.LibraryDialogTexts.Desc;
			labelModifyTime.Text = FuncBlockModule.FunctionLibsPanel.StringTable.LibraryDialogTexts.ModifyTime;
			buttonOK.Text = FuncBlockModule.FunctionLibsPanel.StringTable.LibraryDialogTexts.OK;
			buttonCancel.Text = FuncBlockModule.FunctionLibsPanel.StringTable.LibraryDialogTexts.Cancel;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void BuildLayout()
		{
			// Once the form loads, this size replaces the 480 by 300 client size set in
			// InitializeComponent.
			Size = new Size(400, 280);
			textBoxName = new TextBox() { AutoSize = true, Anchor = AnchorStyles.Right };
			textBoxVersion = new TextBox() { AutoSize = true, Anchor = AnchorStyles.Right };
			textBoxAuthor = new TextBox() { AutoSize = true, Anchor = AnchorStyles.Right };
			textBoxDescription = new TextBox() { AutoSize = true, Anchor = AnchorStyles.Right, ScrollBars = ScrollBars.Vertical, Multiline = true };
			dateTimePickerModifyTime = new DateTimePicker() { AutoSize = true, Anchor = AnchorStyles.Right };
			labelName = new Label() { AutoSize = true, Anchor = AnchorStyles.Left };
			labelVersion = new Label() { AutoSize = true, Anchor = AnchorStyles.Left };
			labelAuthor = new Label() { AutoSize = true, Anchor = AnchorStyles.Left };
			labelDescription = new Label() { AutoSize = true, Anchor = AnchorStyles.Left };
			labelModifyTime = new Label() { AutoSize = true, Anchor = AnchorStyles.Left };

			// Labels sit in column 0 and inputs in column 1, with one row per field from row 0 to
			// row 4.
			tableLayoutPanelFields = new TableLayoutPanel() { AutoSize = true, ColumnCount = 2, Dock = System.Windows.Forms.DockStyle.Fill };
			tableLayoutPanelButtons = new TableLayoutPanel() { AutoSize = true, ColumnCount = 2, Dock = System.Windows.Forms.DockStyle.Bottom };

			tableLayoutPanelFields.Controls.Add(labelName, 0, 0);
			tableLayoutPanelFields.Controls.Add(labelVersion, 0, 1);
			tableLayoutPanelFields.Controls.Add(labelAuthor, 0, 2);
			tableLayoutPanelFields.Controls.Add(labelDescription, 0, 3);
			tableLayoutPanelFields.Controls.Add(labelModifyTime, 0, 4);

			tableLayoutPanelFields.Controls.Add(textBoxName, 1, 0);
			tableLayoutPanelFields.Controls.Add(textBoxVersion, 1, 1);
			tableLayoutPanelFields.Controls.Add(textBoxAuthor, 1, 2);
			tableLayoutPanelFields.Controls.Add(textBoxDescription, 1, 3);
			tableLayoutPanelFields.Controls.Add(dateTimePickerModifyTime, 1, 4);

			// These are added without cell positions, so the two buttons fill the two columns in
			// order.
			tableLayoutPanelButtons.Controls.Add(buttonOK);
			tableLayoutPanelButtons.Controls.Add(buttonCancel);

			Controls.Add(tableLayoutPanelFields);
			Controls.Add(tableLayoutPanelButtons);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public new bool Validate()
		{
			var isNew = LibraryInfo == null;
			// The user count is read first but reported only after both name checks pass.
			var noUsers = FuncBlockModule.GlobalInfo.My.CSConfig.Users.Count == 0;

			var name = textBoxName.Text;
			if (string.IsNullOrEmpty(name))
			{
				ErrMsgBox(FuncBlockModule.FunctionLibsPanel.StringTable.LibraryDialogTexts.NoLibraryName, FuncBlockModule.FunctionLibsPanel.StringTable.LibraryDialogTexts.Sure, 
					FuncBlockModule.Common.MultiLanguage.MessageBoxes.ErrorIcon.ToString(), textBoxName);
				return false;
			}

			// A name counts as changed only when it differs from originalName and, for an existing
			// library, also from its current name.
			if ((isNew && originalName != name) || (!isNew && originalName != name && LibraryInfo.Name != name))
			{
				// Example: an existing library opened as "A" and kept as "A" skips this lookup. If
				// it is renamed to "B", the lookup runs, and for a new library any non-empty name
				// is looked up.
				if (FuncBlockModule.Business.CLib.CFuncLibFileHandler.ExistLibByName(name))
				{
					ErrMsgBox(string.Format(FuncBlockModule.FunctionLibsPanel.StringTable.LibraryDialogTexts.ExistSameNameLibrary, name), FuncBlockModule.FunctionLibsPanel.StringTable.LibraryDialogTexts.Sure, 
						FuncBlockModule.Common.MultiLanguage.MessageBoxes.ErrorIcon.ToString(), textBoxName);
					return false;
				}
			}

			if (noUsers)
			{
				ErrMsgBox(FuncBlockModule.FunctionLibsPanel.StringTable.LibraryDialogTexts.NoUsers, FuncBlockModule.FunctionLibsPanel.StringTable.LibraryDialogTexts.Sure, 
					FuncBlockModule.Common.MultiLanguage.MessageBoxes.ErrorIcon.ToString());
				return false;
			}
			return true;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void OnFormLoad(object sender, EventArgs e)
		{
			// The controls are created before their texts are set, because ApplyLanguage writes to
			// the labels and buttons.
			BuildLayout();
			ApplyLanguage();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void OnFormClosing(object sender, FormClosingEventArgs e)
		{
			// Only an OK result is validated. A failed check cancels the close so the user can fix
			// the input, while Cancel or any other result closes at once.
			if (this.DialogResult == System.Windows.Forms.DialogResult.OK)
				e.Cancel = !Validate();
		}

		// 确定键
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void BindButtons()
		{
			// Wires the buttons that the constructor created before calling InitializeComponent.
			buttonOK.Click += OnOkClick;
			buttonCancel.Click += OnCancelClick;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void OnOkClick(object sender, EventArgs e)
		{
			// When the form is shown with ShowDialog, setting DialogResult closes it, which raises
			// FormClosing and runs validation.
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void OnCancelClick(object sender, EventArgs e)
		{
			this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Only window properties are set here. Child controls are created later by BuildLayout,
		/// and button handlers are attached at the end through BindButtons.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			this.SuspendLayout();

			this.ClientSize = new Size(480, 300);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "PropertyDlg";
			this.HelpButton = true;

			this.ResumeLayout(false);
			BindButtons();
		}
	}
}
