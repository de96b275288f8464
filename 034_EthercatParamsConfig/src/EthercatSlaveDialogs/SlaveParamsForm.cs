/*
 * Defines a Windows Forms dialog whose LoadSlave method takes a slave device parameter object, a
 * configuration object and an int index. A static list of three tagged values is filled once,
 * before the type is first used, and is shared by every instance. Callers pass Action delegates
 * taking the configuration object to AddConfigChanged and RemoveConfigChanged. Dispose releases
 * the components container if one exists, then the base Form.
 */
using System;
using System.Collections.Generic;
using EthercatParamsConfig;
using EthercatParamsConfig.DeviceLibrary;
using EthercatParamsConfig.IOMapping;
using Support;
using System.ComponentModel;
using System.Windows.Forms;
using EthercatParamsConfig.Common;
using DataSystem;
using DeviceModels;

namespace EthercatSlaveDialogs
{
	internal class SlaveParamsForm : Form
	{
		/// <summary>
		/// Runs once before the type is first used; the list order is fixed as 402, 401, then 0,
		/// each with an empty label, and any code indexing Entries depends on that order.
		/// </summary>
		static SlaveParamsForm()
		{
			List<TaggedValue> list = new List<TaggedValue>();
			list.Add(new TaggedValue("", 402));
			list.Add(new TaggedValue("", 401));
			list.Add(new TaggedValue("", 0));
			// Assigned only after all three items are added, so readers of Entries never see a
			// partly filled list from this constructor.
			Entries = list;
		}

		public void AddConfigChanged(System.Action<EthercatDevParamsConfigV1> a)
		{
		}

		public void RemoveConfigChanged(System.Action<EthercatDevParamsConfigV1> a)
		{
		}

		public SlaveParamsForm()
			: base()
		{
		}

		public void LoadSlave(EthercatSlaveDevParam m_devParam, EthercatDevParamsConfigV1 m_paramConfig, int m_nIndex)
		{
		}

		private void GetErrAndRefresh()
		{
		}

		private void BindDeviceDataSource()
		{
		}

		private void DataToUI()
		{
		}

		private void HandleUiEvent1(object sender, EventArgs e)
		{
		}

		private void HandleUiEvent2(object sender, EventArgs e)
		{
		}

		private void HandleUiEvent3(object sender, EventArgs e)
		{
		}

		private void HandleUiEvent4(object sender, EventArgs e)
		{
		}

		private void DataToUI(EthercatSlaveDevParams devParams)
		{
		}

		private void HandleUiEvent5(object sender, EventArgs e)
		{
		}

		private void HandleUiEvent6(object sender, EventArgs e)
		{
		}

		private void HandleUiEvent7(object sender, EventArgs e)
		{
		}

		public void ClearEntries()
		{
		}

		public void SetEditable(bool m_isLock)
		{
		}

		public void SetEnabledState(bool m_isLock)
		{
		}

		public void ResetChildUI()
		{
		}

		private void ShowTimerFre(ushort useFre)
		{
		}

		private void SelectFreqItem(object item)
		{
		}

		/// <summary>
		/// Returns null for every useFre, including 0, so any caller putting the result into a
		/// control receives null text.
		/// </summary>
		private string FreqNumToStr(ushort useFre)
		{
			return null;
		}

		private void HandleUiEvent8(object sender, EventArgs e)
		{
		}

		private void HandleUiEvent9(object sender, EventArgs e)
		{
		}

		private void HandleUiEvent10(object sender, EventArgs e)
		{
		}

		private void HandleUiEvent11(object sender, EventArgs e)
		{
		}

		private void HandleUiEvent12(object sender, EventArgs e)
		{
		}

		private void HandleKeyPress1(object sender, KeyPressEventArgs e)
		{
		}

		private void HandleKeyPress2(object sender, KeyPressEventArgs e)
		{
		}

		private void HandleKeyPress3(object sender, KeyPressEventArgs e)
		{
		}

		private void HandleUiEvent13(object sender, EventArgs e)
		{
		}

		protected override void Dispose(bool disposing)
		{
			// components is null unless assigned elsewhere, so the check avoids a null
			// dereference; base.Dispose still runs in both branches.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
		}

		private EthercatSlaveDevParam devParam;

		private int nIndex;

		private EthercatDevParamsConfigV1 paramConfig;

		private EthercatParamsConfig.EthDataRW.StateMachineResult stateMachineResult;

		private ushort currentFre;

		private ushort originalFre;

		private ushort pendingFre;

		private bool isLocked;

		private bool isEditable;

		private bool isEnabledState;

		private bool isModified;

		/// <summary>
		/// Public and static, so this one list is shared across all instances, and outside code can
		/// also replace or modify it.
		/// </summary>
		public static List<TaggedValue> Entries;

		private System.Action<EthercatDevParamsConfigV1> addDevDetailConfigerEvent;

		private int locationID;

		private IContainer components;

		private CheckBox checkBox1;

		private Label label1;

		private Label label2;

		private NumericUpDown numericUpDown1;

		private Button button1;

		private Button button2;

		private Label label3;

		private Label label4;

		private Button button3;

		private Button button4;

		private Button button5;

		private Button button6;

		private TextBox textBox1;

		private TextBox textBox2;

		private Timer timer1;

		private Label label5;

		private TextBox textBox3;

		private TableLayoutPanel tableLayoutPanel1;

		private Label label6;

		private NumericUpDown numericUpDown2;

		private Label label7;

		private ComboBox comboBox1;

		private TableLayoutPanel tableLayoutPanel2;

		private Panel panel1;

		private Label label8;

		private TableLayoutPanel tableLayoutPanel3;

		private Panel panel2;

		private Panel panel3;

		private Panel panel4;

		private Panel panel5;

		private Label label9;

		private CheckBox checkBox2;

		private Label label10;

		private ToolTip toolTip1;
	}
}
