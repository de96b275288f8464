/*
 * Declares a settings dialog derived from SettingsDialog, with fields for a masked text box, text
 * boxes, a combo box, labels and two DualTextEditor controls, plus Apply, Close and form-closing
 * handlers and a settings loader.
 */
using System;
using System.Windows.Forms;

using PlcEditor.Dialogs;
using TextEditors;

namespace LegacyPlcForms {
	[Obsolete("废弃代码,以后都删掉")]
	internal class DeviceSettingsForm : SettingsDialog {
		private System.ComponentModel.IContainer components;
		private Panel panel1;
		private MaskedTextBox maskedTextBox1;
		private TextBox textBox1;
		private Label label1;
		private TextBox textBox2;
		private Label label2;
		private ComboBox comboBox1;
		private Label label3;
		private TextBox textBox3;
		private Label label4;
		private Label label5;
		private Label label6;
		private Label label7;
		private DualTextEditor dualTextEditor1;
		private DualTextEditor dualTextEditor2;

		public DeviceSettingsForm() {
		}

		private void ApplyButton_Click(object sender, EventArgs e) {
		}

		private void CloseButton_Click(object sender, EventArgs e) {
		}

		private void DeviceSettingsForm_FormClosing(object sender, FormClosingEventArgs e) {
		}

		private void LoadSettings() {
		}

		/// <summary>
		/// Frees the component container only on an explicit dispose and only if it exists, then
		/// lets the base form release the rest.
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
