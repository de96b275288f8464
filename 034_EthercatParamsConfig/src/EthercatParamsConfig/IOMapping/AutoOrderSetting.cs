/*
 * Defines a Windows Forms dialog built from a slave device collection and one slave device. It
 * keeps word and bit address state, a public string-keyed map of uint lists, and row objects keyed
 * by int. The address checks CheckStartAddressCanUse, CheckAddressUse and InitCheck return true
 * for any input, so a caller branching on them always takes the accepted path. Apart from those
 * results, the only observable behavior is Dispose releasing the components container before the
 * base Form cleanup.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using EthercatParamsConfig.DeviceLibrary;
using EthercatParamsConfig.Common;

namespace EthercatParamsConfig.IOMapping
{
	public class AutoOrderSetting : Form
	{
		public AutoOrderSetting(EthercatSlaveDevParams m_slaveDevs, EthercatSlaveDevParam m_slaveDev)
			: base()
		{
		}

		public void AddDataDetail(string sDevName, string sModuleName, string sAddress, string sAddressBit, object bSubDev)
		{
		}

		public void GetListMap(ref Dictionary<string, List<uint>> listIoMap, EthercatSlaveDevParam vSlave)
		{
		}

		public void DealWithDataOne(int i, ref string strStartAdd, ref string strEndAdd, ref string strTempAddr,
			ref uint uLast, ref uint uTemp, KeyValuePair<string, List<uint>> vAddress,
			ref string strIOAddress, ref string strIOAddressBit)
		{
		}

		public void AddDataToGrid()
		{
		}

		public void GetAdressString(ref string strIOAddress, ref string strIOAddressBit,
			ref Dictionary<string, List<uint>> listIoMap)
		{
		}

		public void DataToUI()
		{
		}

		public void UIToData(int selectedRowIndex)
		{
		}

		private void FilterSlaves(string text)
		{
		}

		private void FilterModules(string text)
		{
		}

		/// <summary>
		/// Ignores both the start word text and the map passed in, so the result is true even for
		/// an empty or null map.
		/// </summary>
		public bool CheckStartAddressCanUse(string startAddrWord, Dictionary<string, List<uint>> selfList)
		{
			return true;
		}

		/// <summary>
		/// addrGet is passed by ref but comes back exactly as the caller supplied it, and the
		/// result is true whatever bEntry holds.
		/// </summary>
		public bool CheckAddressUse(string startAddrWord, string startAddrBit, ref string addrGet, EntryInfo bEntry)
		{
			return true;
		}

		public void DealWithModuleOne(string startAddrWord, string startAddrBit, ref string addrGet,
			EntryInfo bEntry, Dictionary<string, List<uint>> listOld, object obj, bool needEven = false)
		{
		}

		public void DealWithModule(string startAddrWord, string startAddrBit, ref string addrGet,
			EntryInfo bEntry, object obj, bool needEven = false)
		{
		}

		private void HandleUiEvent1(object sender, EventArgs e)
		{
		}

		private void HandleUiEvent2(object sender, EventArgs e)
		{
		}

		private void HandleGridCellEvent(object sender, DataGridViewCellEventArgs e)
		{
		}

		private void HandleUiEvent3(object sender, EventArgs e)
		{
		}

		private void HandleUiEvent4(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Both ref strings come back unchanged, so a caller expecting InitCheck to reject or
		/// rewrite the start word and bit gets true with its original text.
		/// </summary>
		public bool InitCheck(ref string startAddrWord, ref string startAddrBit)
		{
			return true;
		}

		private void HandleUiEvent5(object sender, EventArgs e)
		{
		}

		protected override void Dispose(bool disposing)
		{
			// components stays null unless something assigns it, and this guard keeps Dispose from
			// dereferencing null; base.Dispose runs either way.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
		}

		private string wordAddress;

		private string bitAddress;

		private EthercatSlaveDevParams slaveDevs;

		private EthercatSlaveDevParam slaveDev;

		private bool isLoading;

		private bool isModified;

		/// <summary>
		/// Public, so code outside the dialog can read, modify or replace the whole map directly.
		/// </summary>
		public Dictionary<string, List<uint>> listDataAll;

		private Dictionary<int, object> rowObjects;

		private uint startWord;

		private uint startBit;

		private IContainer components;

		private DataGridView dataGridView1;

		private TableLayoutPanel tableLayoutPanel1;

		private Label label1;

		private TextBox textBox1;

		private ComboBox comboBox1;

		private ComboBox comboBox2;

		private Label label2;

		private Label label3;

		private Label label4;

		private TextBox textBox2;

		private RadioButton radioButton1;

		private RadioButton radioButton2;

		private Panel panel1;

		private Label label5;

		private Button button1;

		private DataGridViewTextBoxColumn column1;

		private DataGridViewTextBoxColumn column2;

		private DataGridViewTextBoxColumn column3;

		private DataGridViewTextBoxColumn column4;

		private Panel panel2;

		private NumericUpDown numericUpDown1;
	}
}
