/*
 * Defines a Windows Forms dialog constructed from a GeneralTimeOut object, with a LoadValues
 * method and a FormClosing handler; on dispose it frees the components container when present,
 * before the base Form cleanup.
 */
using System.ComponentModel;
using System.Windows.Forms;
using EthercatParamsConfig;

namespace EthercatTimeoutDialogs
{
	internal class TimeOutForm : Form
	{
		public TimeOutForm(GeneralTimeOut timeOut)
			: base()
		{
		}

		public void LoadValues()
		{
		}

		private void TimeOutForm_FormClosing(object sender, FormClosingEventArgs e)
		{
		}

		protected override void Dispose(bool disposing)
		{
			// Skips the container when it was never assigned, preventing a null dereference; the
			// base Form is disposed in either case.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
		}

		private GeneralTimeOut generalTimeOut;

		private IContainer components;

		private NumericUpDown numericUpDown1;

		private Label label1;

		private Label label2;

		private Label label3;

		private NumericUpDown numericUpDown2;

		private NumericUpDown numericUpDown3;

		private NumericUpDown numericUpDown4;

		private Label label4;

		private Button button1;

		private TableLayoutPanel tableLayoutPanel1;

		private Button button2;

		private NumericUpDown numericUpDown5;

		private NumericUpDown numericUpDown6;

		private Label label5;

		private Label label6;
	}
}
