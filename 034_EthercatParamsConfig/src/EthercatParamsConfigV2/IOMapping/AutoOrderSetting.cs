/*
 * A Windows Forms dialog that receives a collection of EtherCAT slave device parameters and one
 * slave from its caller and keeps both for its handlers and helper methods. The form holds
 * controls for a start word and bit, a count, an input or output choice, a module value, a bit
 * offset and a grid of addresses. It also holds two dictionaries for address data and two unsigned
 * read and write limits. Creating the form builds its controls and stores the two device
 * references. Disposing it releases the designer component container along with the form's own
 * resources.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DataSystem;
using EthercatParamsConfig.DeviceLibrary;
using EthercatParamsConfigV2;
using Support;

namespace EthercatParamsConfigV2.IOMapping
{
    public class AutoOrderSetting : Form
    {
        #region Variables

        private string startAddrWordOld;

        private string startAddrBitOld;

        private EthercatSlaveDevParams m_SlaveDevs;

        private EthercatSlaveDevParam m_SlaveDev;

        private bool m_ModuleA;

        private bool timeDeleayb;

        /// <summary>
        /// Public and not initialized where it is declared, so it holds null until some code
        /// assigns a dictionary to it.
        /// </summary>
        public Dictionary<string, List<uint>> listDataAll;

        /// <summary>
        /// Created where it is declared, so it already exists before the constructor body runs and
        /// code can use it without a null check.
        /// </summary>
        private Dictionary<int, object> dicData = new Dictionary<int, object>();

        private uint m_maxAddrRd;

        private uint m_maxAddrWr;

        private IContainer components;

        private DataGridView objectListViewAddress;

        private TableLayoutPanel tableLayoutPanel2;

        private Label label3;

        private TextBox tbStartAddrWord;

        private ComboBox tbStartAddrBit;

        private ComboBox tbNeedNum;

        private Label label11;

        private Label label1;

        private Label Label5;

        private TextBox txtModuleA;

        private RadioButton rbInput;

        private RadioButton rbOutput;

        private Panel pgInput;

        private Label label4;

        private Button btnAutoExport;

        private DataGridViewTextBoxColumn clDeviceAddress;

        private DataGridViewTextBoxColumn olvColumn1;

        private DataGridViewTextBoxColumn olvColumn3;

        private DataGridViewTextBoxColumn olvColumn4;

        private Panel pnl2;

        private NumericUpDown nud_bitOffset;
        #endregion
        /// <summary>
        /// Every method in this class carries NoInlining, which makes the JIT keep each one as a
        /// real call that shows as its own frame in stack traces.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public AutoOrderSetting(EthercatSlaveDevParams m_slaveDevs, EthercatSlaveDevParam m_slaveDev) : base() {

            // Builds the designer controls first, before the constructor stores the two device
            // references that the caller passed in.
            InitializeComponent();

            this.m_SlaveDevs = m_slaveDevs;

            this.m_SlaveDev = m_slaveDev;
        }

        #region Method
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddDataDetail(string sDevName, string sModuleName, string sAddress, string sAddressBit, object bSubDev)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetListMap(ref Dictionary<string, List<uint>> listIoMap, EthercatSlaveDevParam vSlave)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DealWithDataOne(int i, ref string strStartAdd, ref string strEndAdd, ref string strTempAddr, ref uint uLast, ref uint uTemp, KeyValuePair<string, List<uint>> vAddress, ref string strIOAddress, ref string strIOAddressBit)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddDataToGrid()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetAdressString(ref string strIOAddress, ref string strIOAddressBit, ref Dictionary<string, List<uint>> listIoMap)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DataToUI()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UIToData(int selectedRowIndex)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateStartAddrWord(string a)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateModuleA(string a)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool CheckStartAddressCanUse(string startAddrWord, Dictionary<string, List<uint>> selfList)
        {
            
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool CheckAddressUse(string startAddrWord, string startAddrBit, ref string addrGet, EntryInfo bEntry)
        {
            
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DealWithModuleOne(string startAddrWord, string startAddrBit, ref string addrGet, EntryInfo bEntry, Dictionary<string, List<uint>> listOld, object obj, bool needEven = false)
        {
            
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DealWithModule(string startAddrWord, string startAddrBit, ref string addrGet, EntryInfo bEntry, object obj, bool needEven = false)
        {
        }
        #endregion

        #region Event

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AutoOrderSetting_Load(object a, EventArgs c)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnAutoExport_Click(object a, EventArgs c)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void objectListViewAddress_CellClick(object a, DataGridViewCellEventArgs c)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void rbInput_CheckedChanged(object a, EventArgs c)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txtModuleA_TextChanged(object a, EventArgs c)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool InitCheck(ref string startAddrWord, ref string startAddrBit)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnClearAll_Click(object a, EventArgs c)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // Releases the container only on an explicit Dispose, when disposing is true, and only
            // if a container was created. When the finalizer runs instead, disposing is false, and
            // managed objects must not be touched there.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Runs on both paths so the base form always releases its window handle and child
            // controls after the container has been handled.
            base.Dispose(disposing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
        }
        #endregion
    }
}
