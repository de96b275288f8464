/*
 * Edits a MasterConfigure owned by the caller and applies it to the device model. On Load, the
 * form copies the model's sync cycle, addressing mode and comment flag into the controls. On any
 * close, FormClosing writes them back and, if copy options are ticked and slaves exist, fills Copy
 * with the chosen functions, a reference index and the target station numbers. UpdateSlaves then
 * pushes the model into EthercatDevParams: it spreads a changed sync time, sorts the slaves and
 * copies parameters from the reference to the targets. The state buttons write per-station command
 * values through the EthercatComm delegates, only for stations read as connected.
 */
using EthercatParamsConfig.General;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EthercatParamsConfig.EthDataRW;

namespace EthercatParamsConfig.MasterConfig
{
    /// <summary>
    /// 主站配置窗体。
    /// </summary>
    public partial class MasterConifgView : Form
    {
        #region 主站配置参数模型
        /// <summary>
        /// 主站配置模型
        /// </summary>
        public class MasterConfigure
        {
            /// <summary>
            /// Taken from numSyncUnitCycle, which limits it to 250–10000 and starts at 1000;
            /// UpdateSlaves halves it for each slave's ShiftTime when it changes.
            /// </summary>
            public int SyncTime;
            public GeneralTimeOut TimeoutSetting;           //超时设置
            public bool IsAutoAddRegComment;                //自动添加寄存器注释
            public bool AddressingByAlias;                  //是否是按照别名编址字段排序
            public SlaveParamsCopy Copy;                    //包含需要复制到从站上的参数,Example:StartParams,ShiftTime,FuncModeule。
            /// <summary>
            /// 主站排序，一种是以别名编址的形式排序，一种是以EtherCAT ID的形式排序。注意，排序操作会影响UI树显示。
            /// </summary>
            /// <param name="isSortbyAlias"></param>
            /// <param name="dev"></param>
            public static void SortDev(bool isSortbyAlias, EthercatDevParams dev)
            {
                // Keyed by slave object, so the same object appearing twice in SlaveDevs would
                // make Add throw.
                Dictionary<EthercatSlaveDevParam, uint> dic = new Dictionary<EthercatSlaveDevParam, uint>();
                for (int i = 0; i < dev.SlaveDevs.Count; i++) { dic.Add(dev.SlaveDevs[i], dev.SlaveDevs[i].AliasNum); }
                List<KeyValuePair<EthercatSlaveDevParam, uint>> list = new List<KeyValuePair<EthercatSlaveDevParam, uint>>(dic);
                // Compares DevNum or AliasNum depending on the flag. For example, aliases 3, 1, 2
                // end up ordered 1, 2, 3. List.Sort is not stable, so slaves with equal keys may
                // swap places.
                list.Sort(delegate (KeyValuePair<EthercatSlaveDevParam, uint> s1, KeyValuePair<EthercatSlaveDevParam, uint> s2)
                {
                    if (!isSortbyAlias)
                        return s1.Key.DevNum.CompareTo(s2.Key.DevNum);
                    else
                        return s1.Value.CompareTo(s2.Value);
                });
                // Refills the same list instance rather than replacing it, so other code holding
                // SlaveDevs sees the new order.
                dev.SlaveDevs.Clear();
                list.ForEach(item => dev.SlaveDevs.Add(item.Key));
            }
            /// <summary>
            /// 更新配置。
            /// </summary>
            /// <param name="config"></param>
            /// <param name="dev"></param>
            public void UpdateSlaves(MasterConfigure config, EthercatDevParams dev)
            {
                // This must run before MasterDev.SyncTime is overwritten below, or the change
                // would never be detected. The halving is integer division: 1000 gives 500, and
                // 1001 also gives 500.
                if (dev.MasterDev.SyncTime != config.SyncTime)
                {
                    dev.SlaveDevs.ForEach(item =>
                    {
                        item.GeneralParams.ShiftTime = config.SyncTime / 2;
                        item.StartupParams.RefreshBySyncTime(config.SyncTime);
                    });
                }
                dev.MasterDev.IsAutoAddRegCommnet = config.IsAutoAddRegComment;
                dev.MasterDev.AddressingByalias = config.AddressingByAlias;
                dev.MasterDev.SyncTime = config.SyncTime;
                dev.MasterDev.GeneralTimeout = config.TimeoutSetting;

                // Sorting runs before copying because ReferenceStation is used as an index into
                // this sorted list, while targets are matched by DevNum. Under alias addressing,
                // index 0 is the lowest alias.
                SortDev(config.AddressingByAlias, dev);

                // An empty Func copies nothing. A ReferenceStation outside the list throws from
                // the indexer.
                config.Copy.Func.ForEach(item =>
                {
                    if (item == SlaveFuc.ShiftTime)
                    {
                        // The reference value is read once before the loop, so a reference that is
                        // also a target is unaffected.
                        int referenceShiftTime = dev.SlaveDevs[config.Copy.ReferenceStation].GeneralParams.ShiftTime;
                        dev.SlaveDevs.ForEach(s => {
                            if (config.Copy.TargetStations.Contains(s.DevNum))
                                s.GeneralParams.ShiftTime = referenceShiftTime;
                        });
                    }
                    if (item == SlaveFuc.StartParams)
                    {
                        // Each target gets its own result of Utils.Clone rather than sharing the
                        // reference's object.
                        StartupParams p = dev.SlaveDevs[config.Copy.ReferenceStation].StartupParams;
                        dev.SlaveDevs.ForEach(s => {
                            if (config.Copy.TargetStations.Contains(s.DevNum))
                                s.StartupParams = Utils.Clone<StartupParams>(p);
                        });
                    }
                    if (item == SlaveFuc.FuncModeule)
                    {
                        ushort fm = dev.SlaveDevs[config.Copy.ReferenceStation].FuncModeule;
                        dev.SlaveDevs.ForEach(s =>
                        {
                            if (config.Copy.TargetStations.Contains(s.DevNum))
                                s.FuncModeule = fm;
                        });
                    }
                });
            }
            /// <summary>
            /// Resets Copy to an empty Func list; ReferenceStation stays 0 and TargetStations stays
            /// null until FormClosing fills them.
            /// </summary>
            public void Init(int syncTime, bool addressingByAlias, bool autoAddRegComment, GeneralTimeOut timeoutSetting)
            {
                this.SyncTime = syncTime;
                this.TimeoutSetting = timeoutSetting;
                this.AddressingByAlias = addressingByAlias;
                this.IsAutoAddRegComment = autoAddRegComment;
                this.Copy = new SlaveParamsCopy()
                {
                    Func = new List<SlaveFuc>()
                };
            }
        }
        /// <summary>
        /// 复制的功能项
        /// </summary>
        public class SlaveParamsCopy
        {
            public List<SlaveFuc> Func;
            public int ReferenceStation;
            public List<int> TargetStations;
        }
        /// <summary>
        /// 三种复制相关的功能类型
        /// </summary>
        public enum SlaveFuc
        {
            /// <summary>
            /// 时偏复制
            /// </summary>
            ShiftTime,
            /// <summary>
            /// 启动参数复制
            /// </summary>
            StartParams,
            /// <summary>
            /// 功能模块复制
            /// </summary>
            FuncModeule,
        }
        #endregion

        /// <summary>
        /// The form writes into this caller-supplied object directly; the caller reads the results
        /// from its own instance.
        /// </summary>
        private readonly MasterConfigure m_masterConfig;                                             //主站MasterConfigure数据模型
        /// <summary>
        /// Parallel to m_devNums: InitExcludesControls pairs them by index, so m_devNums must be at
        /// least as long.
        /// </summary>
        private readonly List<string> m_devNames;                                                    //从站名列表
        private readonly List<int> m_devNums;                                                        //从站编号数列


        #region 窗体初始化方法
        public MasterConifgView(MasterConifgView.MasterConfigure mas, List<string> devname, List<int> devnums)
        {
            InitializeComponent();

            this.m_masterConfig = mas;
            this.m_devNames = devname;
            this.m_devNums = devnums;
        }
        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MasterConifgView_Load(object sender, EventArgs e)
        {
            // Setting Value outside 250–10000 makes NumericUpDown throw. A change here also fires
            // numSyncUnitCycle_ValueChanged, which may raise the value to the minimum suited to
            // the slave count.
            this.numSyncUnitCycle.Value = m_masterConfig.SyncTime;
            this.stationAddressingrbtn.Checked = !m_masterConfig.AddressingByAlias;
            this.aliasAddressingrbtn.Checked = m_masterConfig.AddressingByAlias;
            InitControls();
            RefreshUI();
        }
        /// <summary>
        /// 窗体关闭事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MasterConifgView_FormClosing(object sender, FormClosingEventArgs e)
        {
            //此处更改的是主站配置的内容，并不影响从站参数。
            this.m_masterConfig.SyncTime = (int)numSyncUnitCycle.Value;
            // Alias addressing is stored as the negation of the station button, since the two
            // radio buttons are exclusive.
            this.m_masterConfig.AddressingByAlias = !stationAddressingrbtn.Checked;
            //此处添加配置自动注释参数。当标志位为真时，添加的参数自动添加注释。
            this.m_masterConfig.IsAutoAddRegComment = this.regcommentcbx.Checked;

            // With no slaves, the settings above are still saved, but no copy request is built.
            if (m_devNames.Count == 0) return;
            if (cbxStartParas.Checked) this.m_masterConfig.Copy.Func.Add(SlaveFuc.StartParams);
            if (cbxShiftTime.Checked) this.m_masterConfig.Copy.Func.Add(SlaveFuc.ShiftTime);
            if (cbxFuncModeule.Checked) this.m_masterConfig.Copy.Func.Add(SlaveFuc.FuncModeule);
            // If no copy function is ticked, ReferenceStation and TargetStations are left as they
            // were.
            if (m_masterConfig.Copy.Func.Count == 0) return;
            // This is an index into the sorted slave list, limited to 0..Count-1 by InitNumUpDown.
            m_masterConfig.Copy.ReferenceStation= (int)this.nudDevNum.Value;
            // chklstDev items were built from m_devNums, so the targets are station numbers, not
            // list positions.
            m_masterConfig.Copy.TargetStations = UIUtils.GetUIControl<int>(this.chklstDev);
        }
        /// <summary>
        /// 窗体控件初始化方法
        /// </summary>
        private void InitControls()
        {
            InitExcludesControls();
            InitNumUpDown();
            InitCheckbox();
        }
        /// <summary>
        /// 初始化下发拷贝的从站列表。
        /// </summary>
        private void InitExcludesControls()
        {
            List<UIItem> items = new List<UIItem>();
            for (int i = 0; i < m_devNames.Count; i++)
            {
                items.Add(new UIItem(m_devNames[i], m_devNums[i]));
            }
            UIUtils.InitCheckBoxList(this.chklstDev, items);
            // Applies the check-all box state, which the designer sets to true, so every slave
            // starts as a target.
            UIUtils.SetUIControl(this.chklstDev, this.cbxCheckAll.Checked);
        }
        /// <summary>
        /// 参考从站编号初始化，可选范围与从站个数保持一致。
        /// </summary>
        private void InitNumUpDown()
        {
            this.nudDevNum.Minimum = 0;
            // Keeps Maximum from dropping below Minimum when there are no slaves; 5 slaves give a
            // range of 0..4.
            this.nudDevNum.Maximum = (m_devNames.Count == 0 ? 0 : m_devNames.Count - 1);
        }
        /// <summary>
        /// 初始值化检查框
        /// </summary>
        private void InitCheckbox()
        {
            this.regcommentcbx.Checked = this.m_masterConfig.IsAutoAddRegComment;
        }
        /// <summary>
        /// 根据从站数目的多少，适配SyncUnitCycle备选值。
        /// </summary>
        /// <returns></returns>
        private int GetSuitableSyncUnitCycle()
        {
            // For example, 10 slaves give 250, 20 give 500 and 40 give 1000.
            if (m_devNames.Count < 16)
            {
                return 250;
            }
            else if (m_devNames.Count >= 16 && m_devNames.Count < 32)
            {
                return 500;
            }
            else
            {
                return 1000;
            }
        }

        #endregion

        #region 窗体事件方法

        /// <summary>
        /// 复制的从站列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbxCheckAll_CheckedChanged(object sender, EventArgs e)
        {
            UIUtils.SetUIControl(this.chklstDev, this.cbxCheckAll.Checked);
        }
        /// <summary>
        /// 周期的时间设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numSyncUnitCycle_ValueChanged(object sender, EventArgs e)
        {
            int suitableCycle = GetSuitableSyncUnitCycle();
            // Only raises the value: with 20 slaves, 300 becomes 500. Writing back an equal value
            // does not fire ValueChanged again, so this does not loop.
            int newValue = ((int)numSyncUnitCycle.Value >= suitableCycle ? (int)numSyncUnitCycle.Value : suitableCycle);
            numSyncUnitCycle.Value = newValue;
        }
        /// <summary>
        /// 更新响应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBox_ChackChanged(object sender, EventArgs e)
        {
            RefreshUI();
        }

        private void timeoutbtn_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the settings form closes; its DialogResult is not read here.
            SettingForm setformk = new SettingForm(m_masterConfig.TimeoutSetting);
            setformk.ShowDialog();
        }

        /// <summary>
        /// 根据当前的复制控件是否选中，刷新界面。
        /// </summary>
        private void RefreshUI()
        {
            // groupBox5 holds the reference number and the target list; it is only usable while at
            // least one copy function is ticked.
            if (cbxShiftTime.Checked || cbxStartParas.Checked||cbxFuncModeule.Checked)
            {
                this.groupBox5.Enabled = true;
            }
            else
            {
                this.groupBox5.Enabled = false;
            }
        }
        #endregion

        #region 运行状态切换模块
        /// <summary>
        /// 判断当前从站是否连接上
        /// </summary>
        /// <param name="stationID"></param>
        /// <returns></returns>
        private bool IsConnected(int stationID)
        {
            // A missing read delegate is treated as disconnected.
            if (EthercatComm.ReadSlaveCommStatus == null) return false;
            // The address steps by 20 per station: station 2 reads "8040".
            StateMachineResult result = EthercatComm.ReadSlaveCommStatus((8020 + stationID * 20).ToString());
            // Any error text or a zero value counts as not connected.
            if (result.errmsg != "" || result.value == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Writes to address 8029 + 20 × station (station 2 gives "8069") for each connected
        /// station. Returning from the lambda skips only that station. The next three handlers
        /// differ only in the value written.
        /// </summary>
        private void btnInit_Click(object sender, EventArgs e)
        {
            m_devNums.ForEach(item =>
            {
                if (!IsConnected(item)) return;
                if (EthercatComm.WriteSlaveCommStatus == null) return;
                EthercatComm.WriteSlaveCommStatus((8029 + 20 * item).ToString(), 32769);
            });
        }

        private void btnPreOP_Click(object sender, EventArgs e)
        {
            m_devNums.ForEach(item =>
            {
                if (!IsConnected(item)) return;
                if (EthercatComm.WriteSlaveCommStatus == null) return;
                EthercatComm.WriteSlaveCommStatus((8029 + 20 * item).ToString(), 32770);
            });
        }

        private void btnSafeOP_Click(object sender, EventArgs e)
        {
            m_devNums.ForEach(item =>
            {
                if (!IsConnected(item)) return;
                if (EthercatComm.WriteSlaveCommStatus == null) return;
                EthercatComm.WriteSlaveCommStatus((8029 + 20 * item).ToString(), 32772);
            });
        }

        private void btnOP_Click(object sender, EventArgs e)
        {
            m_devNums.ForEach(item =>
            {
                if (!IsConnected(item)) return;
                if (EthercatComm.WriteSlaveCommStatus == null) return;
                EthercatComm.WriteSlaveCommStatus((8029 + 20 * item).ToString(), 32776);
            });
        }
        #endregion

    }
}
