/*
 * Builds an instruction dialog derived from InstructionBaseForm, holding an instance in a static
 * field and obtained through the static Create factory, since its constructor is private. It
 * overrides the base form's hooks that copy control values into an InstDataZone and back, set the
 * instruction, clear error text and build the instruction string. The nested SlotAccessor reads
 * and writes slot value, index, offset and length as ints, and can be built from either an owning
 * form or an InstDataZone.
 */
using System;
using System.Windows.Forms;

using InstructionDialogs;
using LadderEditor;
using PeltaRo.App.XCPLC;

namespace PlcInstructionDialogs {
	internal class SimpleInstructionForm : InstructionBaseForm {

		#region 窗体实例

		private static SimpleInstructionForm instance;
		/// <summary>
		/// Takes the instruction text, the ladder grid view, a start address and a maximum length;
		/// it is the only way for code outside the class to get the form.
		/// </summary>
		public static SimpleInstructionForm Create(string rdtStr, LadderGridView this_Main, int nStartAddress, int maxLen) {
			return null;
		}

		#endregion

		private System.ComponentModel.IContainer components;
		private NumericUpDown numericUpDown1;
		private Label label1;
		private Label label2;
		private NumericUpDown numericUpDown2;
		private Label label3;
		private TextBox textBox1;
		private Label label4;
		private TextBox textBox2;
		private Label label5;
		private TextBox textBox3;
		private Label label6;
		private GroupBox groupBox1;
		private RadioButton radioButton1;
		private RadioButton radioButton2;
		private GroupBox groupBox2;
		private GroupBox groupBox3;
		private GroupBox groupBox4;
		private GroupBox groupBox5;

		private SimpleInstructionForm() {
			return;
		}

		protected override bool ControlValToInstDataZone(ref InstDataZone a) {
			return true;
		}
		
		protected override void InstDataZoneToControlVal(InstDataZone a) {
		}

		protected override void SetInstruction() {
		}

		protected override void SetTxtErr_None() {
		}

		protected override string GetInstStr() {
			return null;
		}
		private void Option_CheckedChanged(object sender, EventArgs e) {
		}

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
		}
		
		internal class SlotAccessor {
			private SimpleInstructionForm owner;

			private InstDataZone dataZone;

			public SlotAccessor(SimpleInstructionForm owner) {
			}

			public SlotAccessor(InstDataZone instData) {
			}

			private InstDataZone GetDataZone() {
				return null;
			}

			public int ReadSlotValue() {
				return 0;
			}

			public void WriteSlotValue(int value) {
			}

			public int ReadSlotIndex() {
				return 0;
			}

			public void WriteSlotIndex(int index) {
			}

			public int ReadSlotOffset() {
				return 0;
			}

			public void WriteSlotOffset(int offset) {
			}

			public int ReadSlotLength() {
				return 0;
			}

			public void WriteSlotLength(int length) {
			}
		}
	}
}
