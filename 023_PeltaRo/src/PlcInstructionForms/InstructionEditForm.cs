/*
 * Provides an instruction editing dialog derived from InstructionBaseForm, reached through the
 * static Create factory because its constructor is private; a static instance field and a static
 * editable flag are shared by every call. Create also takes a bModal flag besides the instruction
 * text, ladder grid view, start address and maximum length. Row controls are held in label and
 * NumericUpDown arrays next to a private ActiveIndex property, and handlers react to mode, type,
 * count, value and text input changes. The nested DataZoneAccessor's members take an address and
 * isCmd and isRequest switches.
 */
using System;
using System.Windows.Forms;

using InstructionDialogs;
using LadderEditor;
using PeltaRo.App.XCPLC;

namespace PlcInstructionForms {
	internal class InstructionEditForm : InstructionBaseForm {

		#region 窗体实例

		private static InstructionEditForm instance;
	
		/// <summary>
		/// Static, so a value set through SetEditable holds for every later use of the form until
		/// it is changed again.
		/// </summary>
		private static bool isEditable;

		public static InstructionEditForm Create(bool bModal, string rdtStr, LadderGridView this_Main, int nStartAddress, int maxLen) {
			return null;
		}

		public static void SetEditable(bool editable) {
		}
		#endregion

		private int activeIndex;
		private Label[] nameLabels;
		private Label[] unitLabels;
		private NumericUpDown[] valueInputs;
		private NumericUpDown[] addressInputs;
		private System.ComponentModel.IContainer components;
		private Label label1;
		private NumericUpDown numericUpDown1;
		private Label label2;
		private TextBox textBox1;
		private Label label3;
		private TextBox textBox2;
		private Label label4;
		private TextBox textBox3;
		private Label label5;
		private TextBox textBox4;
		private Label label6;
		private RadioButton radioButton1;
		private RadioButton radioButton2;
		private GroupBox groupBox1;
		private Label label7;
		private NumericUpDown numericUpDown2;
		private RadioButton radioButton3;
		private RadioButton radioButton4;
		private GroupBox groupBox2;
		private GroupBox groupBox3;
		private Panel panel1;
		private Panel panel2;
		private TextBox textBox5;
		private Label label8;
		private GroupBox groupBox4;
		private CheckBox checkBox1;
		private TextBox textBox6;
		private Label label9;
		private GroupBox groupBox5;
		private GroupBox groupBox6;
		private GroupBox groupBox7;
		private GroupBox groupBox8;

		private int ActiveIndex {
			get {
				return 0;
			}
			set {
			}
		}

		private void LayoutRows() {
		}

		private InstructionEditForm() {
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

		private void OnModeChanged(object sender, EventArgs e) {
		}
		private void OnTypeChanged(object sender, EventArgs e) {
		}
		private void OnCountChanged(object sender, EventArgs e) {

		}
		private void OnValueChanged(object sender, EventArgs e) {
		}

		private void UpdateInputs() {
		}

		protected override string GetInstStr(){
			return null;
		}
		private void TextInput_TextChanged(object sender, EventArgs e) {
		}
		private void TextInput_KeyDown(object sender, KeyEventArgs e) {
		}
		private void TextInput_Leave(object sender, EventArgs e) {
		}

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
		}

		/// <summary>
		/// Two constructors: one binds the accessor to an owning form, the other to an InstDataZone
		/// directly, each kept in its own field.
		/// </summary>
		internal class DataZoneAccessor {
			private InstructionEditForm owner;
			private InstDataZone dataZone;

			public DataZoneAccessor(InstructionEditForm owner) {
			}

			public DataZoneAccessor(InstDataZone dataZone) {
			}
			private InstDataZone GetDataZone() {
				return null;
			}
			public int ReadWord(int addr, bool isCmd, bool isRequest) {
				return 0;
			}
			public void WriteWord(int a_value, int addr, bool isCmd, bool isRequest) {
			}
			public int ReadValue(int addr, bool isCmd, bool isRequest) {
				return 0;
			}
			public void WriteValue(int a_value, int addr, bool isCmd, bool isRequest) {
			}
			/// <summary>
			/// Flags travel as a 16-bit unsigned value, while words, values and counts are plain
			/// ints.
			/// </summary>
			public UInt16 ReadFlags(bool isCmd) {
				return 0;
			}
			public void WriteFlags(UInt16 a_value, bool isCmd) {
			}
			public int ReadCount(bool isCmd) {
				return 0;
			}
			/// <summary>
			/// Unlike ReadCount, the write side also takes isRequest.
			/// </summary>
			public void WriteCount(int a_value, bool isCmd, bool isRequest) {
			}
		}
	}
}
