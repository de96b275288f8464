/*
 * Declares a text instruction dialog derived from InstructionBaseForm, held in a static field,
 * with a private constructor so the internal static Create factory is the entry point, and
 * overrides for setting the instruction, clearing error text and building the instruction string.
 */
using System.Windows.Forms;

using InstructionDialogs;
using LadderEditor;

namespace PlcTextInstructionForms {
	internal class TextInstructionForm : InstructionBaseForm {

		#region 窗体实例

		private static TextInstructionForm instance;

		internal static TextInstructionForm Create(string rdtStr, LadderGridView this_Main, int nStartAddress, int maxLen) {
			return null;
		}
		#endregion

		private System.ComponentModel.IContainer components;
		private TextBox textBox1;
		private Label label1;
		private TextBox textBox2;
		private Label label2;
		private RadioButton radioButton1;
		private RadioButton radioButton2;
		private TextBox textBox3;
		private Label label3;
		private GroupBox groupBox1;
		private GroupBox groupBox2;
		private GroupBox groupBox3;
		private GroupBox groupBox4;

		private TextInstructionForm() {
			return;
		}
		protected override void SetInstruction() {
		}

		protected override void SetTxtErr_None() {
		}

		protected override string GetInstStr() {
			return null;
		}

		/// <summary>
		/// Frees the designer container only on an explicit dispose, then disposes the base form.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
		}
	}
}
