/*
 * Presents a Windows Forms dialog for editing a function block's name, author, date, version and
 * description, built from a FuncBlockInfoStruct, a ParameterInfoLst and an EditMode. The
 * constructor and event handlers have empty bodies. GetResult hands back a default struct and a
 * null list. The validation helpers ValidateInput, CheckName and CheckParameters all report
 * success with an empty error.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using CCompiler.Base;
using CCompiler.RuleCheck;
using RuleCheckEditor;

namespace FuncBlockModule.UI.FormsManager
{
	public class EditSourceInfoSignForm : Form {
		IContainer components;
		Panel panelMain;
		TableLayoutPanel tableLayout;
		Panel panelName;
		Label labelName;
		TextBox textBoxName;
		Label labelNameHint;
		Label labelAuthor;
		TextBox textBoxAuthor;
		Label labelDate;
		DateTimePicker dateTimePicker;
		Panel panelDescription;
		TextBox textBoxDescription;
		TextBox textBoxVersion;
		Label labelDescription;
		Panel panelButtons;
		Splitter splitter;
		Button buttonOk;
		Button buttonCancel;
		Label labelTitle;

		ParameterInfoLst parameterInfo;
		RuleCheckForm ruleCheckForm;
		EditMode editMode;
		string originalName;

		internal EditSourceInfoSignForm(FuncBlockInfoStruct info, ParameterInfoLst pInfo, EditMode mode) { }

		/// <summary>
		/// Callers must handle null in f: the list always comes back null, and e holds the struct's
		/// default value.
		/// </summary>
		internal void GetResult(out FuncBlockInfoStruct e, out ParameterInfoLst f)
		{
			e = default(FuncBlockInfoStruct);
			f = null;
		}

		void HandleConfirm(object e, EventArgs f) { }
		void HandleFormClosing(object e, FormClosingEventArgs f) { }
		void ApplyMode(EditMode e) { }

		bool ValidateInput(out string e)
		{
			e = null;
			return true;
		}

		void UpdateControls() { }

		bool CheckName(string e, out ErrorCodeEnum f)
		{
			f = default(ErrorCodeEnum);
			return true;
		}

		bool CheckParameters(out ErrorCodeEnum e)
		{
			e = default(ErrorCodeEnum);
			return true;
		}

		/// <summary>
		/// Releases the components and the form's own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Disposes the component container only on an explicit dispose, not on the finalizer
			// path, and only if the container was created.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		void InitializeComponent() { }
	}
} // namespace FuncBlockModule.UI.FormsManager
