/*
 * A form that holds the CAN object, the device data, the device info and a selected code passed to
 * its constructor. SelectedCode returns that stored code, and Dispose releases the component
 * container before the base form.
 */
using CanObjects;
using System.ComponentModel;
using System.Windows.Forms;
using CanDeviceInfos;
using ChannelContracts;
using CanDeviceStores;

namespace CanOpen.ValueEditDialogs
{
	internal class ValueEditDialog : Form, IEventBinder
	{
		private CanDeviceData deviceData;
		private CanDeviceInfo deviceInfo;
		private CanObjectBase canObject;
		private byte selectedCode;
		private IContainer components;
		private TableLayoutPanel tableLayoutPanel;
		private TextBox valueTextBox;
		private Panel valuePanel;
		private Label valueLabel;
		private Panel codePanel;
		private Label codeLabel;
		private NumericUpDown codeNumericUpDown;
		private FlowLayoutPanel buttonFlowLayoutPanel;
		private Button okButton;
		private Button cancelButton;

		internal ValueEditDialog(CanObjectBase canObject, CanDeviceData deviceData, CanDeviceInfo deviceInfo, byte selectedCode)
		{
			this.canObject = canObject;
			this.deviceData = deviceData;
			this.deviceInfo = deviceInfo;
			this.selectedCode = selectedCode;
		}

		internal byte SelectedCode()
		{
			return selectedCode;
		}

		public void InitEvent()
		{
		}

		/// <summary>
		/// The components container may be null, hence the check. Disposing is false when the call
		/// comes from the finalizer; in that case only the base cleanup runs and the managed
		/// components are left alone.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
