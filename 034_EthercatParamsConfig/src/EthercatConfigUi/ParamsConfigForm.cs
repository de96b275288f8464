/*
 * Builds the settings dialog for the slave configuration passed in by the caller. The constructor
 * stores the caller's lists and config, creates the controls, copies srcData's values into the
 * form's own UiSettings, then sets each control from those values and from allConfigs.SlaveDevs.
 * It finally fills lstRegisters from the XML comment table and calls LoadRegisterItems; the
 * handlers in the other part of the class read these list items and write back into
 * allConfigs.SlaveDevs.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EthercatParamsConfig;

namespace EthercatConfigUi
{
    /// <summary>
    /// 软件设置界面
    /// </summary>
    partial class ParamsConfigForm: Form
    {
        /// <summary>
        /// A separate instance from srcData: the constructor copies values into it through Init
        /// instead of keeping the caller's object.
        /// </summary>
        private readonly UiSettings uiData = new UiSettings();
        private readonly List<string> suppliers;
        private readonly List<int> slaveMaxPdoCnt;
        public readonly EthercatSlaveDevParams SlaveParams;
        private readonly EthercatDevParamsConfigV1 allConfigs;

        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tableLayoutMain;
        private Button btnConfirm;
        private Button btnDefaultStartup;
        private GroupBox grpSettings;
        private TableLayoutPanel tableLayoutSettings;
        private GroupBox grpTimeout;
        private CheckBox chkAutoAddRegComment;
        private CheckBox chkRepeatTxPdo;
        private GroupBox grpRegisters;
        private TableLayoutPanel tableLayoutRegisters;
        private Label lblRegisters;
        private CheckedListBox lstRegisters;
        private CheckBox chkAddressingByAlias;
        private NumericUpDown numSyncTime;
        private Label lblSyncTime;
        private GroupBox grpSyncTime;
        private GroupBox grpStartup;
        private RadioButton rdoAutoReset;
        private RadioButton rdoManualReset;
        private Label lblAbortTxPdo;
        private NumericUpDown numAbortTxPdo;
        private Button btnRegisterManage;
        private GroupBox grpRegisterOps;
        private Button btnAddRegister;
        private Button btnDeleteRegister;
        private Button btnImportRegisters;
        private Button btnExportRegisters;
        private CheckBox chkWaitPreop;
        private CheckBox chkRepeatRxPdo;
        private CheckBox chkAbortRxPdo;

        public ParamsConfigForm(UiSettings srcData, List<string> suppliers, List<int> slaveMaxPdoCnt, EthercatDevParamsConfigV1 allConfigs)
        {
            this.suppliers = suppliers;
            this.slaveMaxPdoCnt = slaveMaxPdoCnt;
            this.allConfigs = allConfigs;
            // SlaveParams is captured once here; code that later reads allConfigs.SlaveDevs
            // gets the same object only while nothing replaces that property.
            this.SlaveParams = this.allConfigs.SlaveDevs;

            // Must come before the assignments below, since it creates the controls they set.
            InitializeComponent();
            this.uiData.Init(srcData.SyncTime, srcData.AddressingByAlias, srcData.AutoAddRegComment, srcData.TimeoutSetting);
            //初始化UI项
            /*同步周期*/
            this.numSyncTime.Value = this.uiData.SyncTime;
            /*开启别名寻址*/
            this.chkAddressingByAlias.Checked = this.uiData.AddressingByAlias;
            // Alias addressing can only be switched for the Torrenix main supplier; for others the
            // saved value is shown but cannot be changed.
            this.chkAddressingByAlias.Enabled = this.SlaveParams.MainSupplier == EthercatSlaveMainSupplier.Torrenix;
            /*自动添加寄存器注释*/
            this.chkAutoAddRegComment.Checked = this.uiData.AutoAddRegComment;
            /*超时设置*/
            this.numAbortTxPdo.Value = this.uiData.TimeoutSetting.AbortTxPdo;
            // Like numAbortTxPdo above, these checkboxes mirror fields of uiData.TimeoutSetting
            // one to one.
            this.chkRepeatTxPdo.Checked = this.uiData.TimeoutSetting.RepeatTxPdo;
            this.chkAbortRxPdo.Checked = this.uiData.TimeoutSetting.AbortRxPdo;
            this.chkRepeatRxPdo.Checked = this.uiData.TimeoutSetting.RepeatRxPdo;
            this.chkWaitPreop.Checked = this.uiData.TimeoutSetting.WaitPreop;
            /*启动参数*/
            this.rdoAutoReset.Checked = this.allConfigs.SlaveDevs.PowerOnReset == EthercatPowerOnReset.Auto;
            this.rdoManualReset.Checked = !this.rdoAutoReset.Checked;
            // Sorting descending on a bool key puts entries with a non-empty Value.Value first;
            // OrderByDescending is stable, so e.g. A(empty), B("x"), C("y") becomes B, C, A.
            foreach (var item in this.allConfigs.SlaveDevs.XmlComments.OrderByDescending(p => !string.IsNullOrEmpty(p.Value.Value)))
            {
                //别名不参与维护
                if (item.Key == EthercatSlaveDevParam.AliasParam)
                {
                    continue;
                }
                // A ListItem that is null or not a uint becomes 0, so every entry added here has a
                // non-null Value and is renumbered by SyncTimeSliderChanged.
                var vv = (item.Value.ListItem as uint?).GetValueOrDefault(0);
                var idx = this.lstRegisters.Items.Add(new RtcEntry() { Param = item.Key, Value = vv });
                this.lstRegisters.SetItemChecked(idx, true);
            }
            // Called only after the list has been filled from XmlComments.
            this.LoadRegisterItems();
        }

        public partial class UiSettings
        {
            public int SyncTime;
            public GeneralTimeOut TimeoutSetting;
            public bool AddressingByAlias;
            public bool AutoAddRegComment;
            public RtcState Rtc;
        }

        public class RtcState
        {
            public List<RtcEntry> Entries;
            public int Period;
            public List<int> Offsets;
        }
    }
}
