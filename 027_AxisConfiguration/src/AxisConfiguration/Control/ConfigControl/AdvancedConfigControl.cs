/*
 * Binds one axis's station port, alias, axis number, name and per-axis settings between this
 * control's widgets and a SingleAxisConfigInfo, plus the matching entry in ConfigFunc.MainDicData
 * keyed by NodeId. InitData must supply the config before DataToUi, UiToData, ApplyLayout or
 * InitControl run, since all of them dereference CurrentConfigInfo. DataToUi fills the widgets
 * and, when asked, flags invalid ones. UiToData writes the widgets back and recomputes IsAdvance.
 * ApplyLayout commits the edits and raises RefreshFrom so listeners can redraw.
 */
using AxisConfigController.AxisCfg;
using AxisConfiguration.AxisCfg;
using AxisConfiguration.View;
using DataSystem;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace AxisConfiguration.Control.ConfigControl
{
    public partial class AdvancedConfigControl : UserControl, IConfigControl
    {
        #region 成员变量

        /// <summary>
        /// Set only by InitData; the same object is shared with UiConfigManager's axis list, so
        /// edits here change that list entry directly.
        /// </summary>
        private SingleAxisConfigInfo CurrentConfigInfo;

        #endregion 成员变量

        public AdvancedConfigControl()
        {
            InitializeComponent();
        }

        #region 事件处理函数

        private void lanPortComboBox_BeforeDropDown(object sender, CancelEventArgs e)
        {
            ConfigFunc.RefreshPortComboBox(lanPortComboBox);
        }

        /// <summary>
        /// Text that resolves to a port number stays selected as typed; otherwise it tries a name
        /// lookup on the number the failed parse left in rt, and shows that name unselected, or an
        /// empty string if the lookup fails too.
        /// </summary>
        private bool lanPortComboBox_GetSelectText(object sender, bool isSelected, out  string selectStr)
        {
            if (ConfigFunc.GetPortNoListBySelectText(lanPortComboBox.Text, out ushort rt))
            {
                isSelected = true;
                selectStr = lanPortComboBox.Text;
            }
            else if (ConfigFunc.GetPortNameAndPortNoByPortNo(rt, out string portName, out string  error))
            {
                isSelected = false;
                selectStr = portName;
            }
            else
            {
                isSelected = false;
                selectStr = string.Empty;
            }

            return isSelected;
        }

        private bool portComboBox_GetSelectText(object sender, bool isSelected, out string selectStr)
        {
            if (ConfigFunc.GetPortNoListBySelectText(portComboBox.Text, out ushort rt))
            {
                isSelected = true;
                selectStr = portComboBox.Text;
            }
            else if (ConfigFunc.GetPortNameAndPortNoByPortNo(rt, out string portName, out  string error))
            {
                isSelected = false;
                selectStr = portName;
            }
            else
            {
                isSelected = false;
                selectStr = string.Empty;
            }

            return isSelected;
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 13 is Enter; moving focus to the parent makes the text box lose focus.
            if (e.KeyValue==13)
            {
                TextBoxEx tx = sender as TextBoxEx;
                tx.Parent.Focus();
            }
        }

        private void axisNoNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // Only while the alias box is empty is the name rebuilt from the number, e.g. value 3
            // gives "Axis3".
            if (aliasTextBox.Text=="")
            {
                CurrentConfigInfo.AxisName = "Axis" + axisNoNumericUpDown.Value.ToString();
            }
        }

        internal void ApplyLayout()
        {
            // The error message is ignored, so whatever UiToData could store is kept even when a
            // port is invalid.
            UiToData(out string errMsg);
            // An axis counts as advanced when its station number is at least the first advanced
            // device's PortNo; with PortNo 8, station 8 is advanced and station 7 is not.
            ConfigFunc.MainDicData[CurrentConfigInfo.NodeId].IsAdvance =
             CurrentConfigInfo.StationNo >= ConfigFunc.AdvanceDeviceConfigInfoList[0].PortNo;
            OnRefreshFrom(new EventArgs());
        }

        #region 外部事件

        public event EventHandler RefreshFrom;

        /// <summary>
        ///     更新显示
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnRefreshFrom(EventArgs e)
        {
            RefreshFrom?.Invoke(this, e);
        }
        #endregion 外部事件

        #endregion 事件处理函数

        #region 外部调用函数

        public void RefreshControl()
        {
        }

        public void InitData(SingleAxisConfigInfo cfgInfo)
        {
            CurrentConfigInfo = cfgInfo;
        }

        public bool DataToUi(bool isShowErr)
        {
            try
            {
                // If the lookup gives 0, index 0 is used; any other result comes from calling the
                // same lookup a second time.
                lanPortComboBox.SelectedIndex = ConfigFunc.GetComboBoxIndexByPortNo(CurrentConfigInfo.StationNo, lanPortComboBox, out string error) == 0
                    ? 0
                    : ConfigFunc.GetComboBoxIndexByPortNo(CurrentConfigInfo.StationNo, lanPortComboBox, out error);

                portComboBox.SelectedIndex = ConfigFunc.GetComboBoxIndexByPortNo(CurrentConfigInfo.StationNo, portComboBox, out error) == 0
                    ? 0
                    : ConfigFunc.GetComboBoxIndexByPortNo(CurrentConfigInfo.StationNo, portComboBox, out error);

                aliasTextBox.Text = CurrentConfigInfo.AxisTypeName;
                axisNoNumericUpDown.Value = CurrentConfigInfo.NodeId;
                nameTextBox.Text = CurrentConfigInfo.AxisName;
                syncErrTextBox.Text = DataSystem.TryParse.ToString(ConfigFunc.MainDicData[CurrentConfigInfo.NodeId].SyncError);
                CycOffsetStartTextBox.Text = DataSystem.TryParse.ToString(ConfigFunc.MainDicData[CurrentConfigInfo.NodeId].CycOffsetStart);

                RadianRadioButton.Checked = ConfigFunc.MainDicData[CurrentConfigInfo.NodeId].IsRadian;
                DegreeRadioButton.Checked = !ConfigFunc.MainDicData[CurrentConfigInfo.NodeId].IsRadian;
                // IsAdvance is recomputed here as well, so showing the data also refreshes the
                // flag.
                ConfigFunc.MainDicData[CurrentConfigInfo.NodeId].IsAdvance = CurrentConfigInfo.StationNo >= ConfigFunc.AdvanceDeviceConfigInfoList[0].PortNo;

                if (isShowErr)
                {
                    // The default alias uses a 1-based number (NodeId 0 gives "轴 1"), but it goes
                    // only into the data; the alias box already shows the old value.
                    CurrentConfigInfo.AxisTypeName = string.IsNullOrEmpty(CurrentConfigInfo.AxisTypeName)
                       ? $"轴 {CurrentConfigInfo.NodeId + 1}"
                       : CurrentConfigInfo.AxisTypeName;

                    lanPortComboBox.IsOk = ConfigFunc.IsIndexOk_Lan(lanPortComboBox.Text, out string errText);
                    portComboBox.IsOk = ConfigFunc.IsIndexOk(portComboBox.Text, out errText);
                    // The alias is valid only when it is non-empty and no other config object
                    // (compared by reference) has the same non-empty alias.
                    aliasTextBox.IsOk = !(string.IsNullOrEmpty(aliasTextBox.Text) || UiConfigManager.ConfigData.ConfigInfo.SingleAxisConfigs.Exists(c =>
                        !ReferenceEquals(CurrentConfigInfo, c) && !string.IsNullOrEmpty(c.AxisTypeName) && c.AxisTypeName.Equals(aliasTextBox.Text)));
                    axisNoNumericUpDown.IsOk = axisNoNumericUpDown.Value >= 0.0M;
                    nameTextBox.IsOk = !string.IsNullOrEmpty(nameTextBox.Text);
                }

                return true;
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                return false;
            }
        }

        public bool UiToData(out string errMsg)
        {
            try
            {
                errMsg = string.Empty;

                // lan 和 Ecat只能有一个有效 默认值为0
                ConfigFunc.IsIndexOk_Lan(lanPortComboBox.Text, out string errText);
                ConfigFunc.IsIndexOk(portComboBox.Text, out string errDevice);

                // When both port texts are valid, the device port wins. When only one is valid,
                // that one is used. When the device port is invalid, the LAN text is used whether
                // or not it is valid.
                if (string.IsNullOrEmpty(errText) && string.IsNullOrEmpty(errDevice))
                {
                    // errText is overwritten here by the port lookup's own error, so in this
                    // branch the return value depends on that lookup.
                    CurrentConfigInfo.StationNo = ConfigFunc.GetPortNoBySelectText(portComboBox.Text, out errText);
                    errMsg = errText;
                }
                else
                {
                    if (string.IsNullOrEmpty(errDevice))
                    {
                        CurrentConfigInfo.StationNo = ConfigFunc.GetPortNoBySelectText(portComboBox.Text, out errText);
                    }
                    else
                    {
                        CurrentConfigInfo.StationNo = ConfigFunc.GetPortNoBySelectText(lanPortComboBox.Text, out errText);
                    }

                    errMsg = errText;
                }

                CurrentConfigInfo.AxisTypeName = aliasTextBox.Text;

                // NodeId must be updated before the lines below, because they index MainDicData by
                // the new axis number; a number with no entry throws and ends in the catch.
                CurrentConfigInfo.NodeId = (ushort)axisNoNumericUpDown.Value;

                CurrentConfigInfo.AxisName = nameTextBox.Text;

                ConfigFunc.MainDicData[CurrentConfigInfo.NodeId].SyncError = DataSystem.TryParse.ToInt32(syncErrTextBox.Text, 1000);

                ConfigFunc.MainDicData[CurrentConfigInfo.NodeId].CycOffsetStart = DataSystem.TryParse.ToInt32(CycOffsetStartTextBox.Text, 0);

                ConfigFunc.MainDicData[CurrentConfigInfo.NodeId].IsRadian = RadianRadioButton.Checked;
                ConfigFunc.MainDicData[CurrentConfigInfo.NodeId].IsAdvance = CurrentConfigInfo.StationNo >= ConfigFunc.AdvanceDeviceConfigInfoList[0].PortNo;

                // Returns true only when the device check and the final error text are both empty;
                // an invalid LAN text is not part of the result.
                return string.IsNullOrEmpty(errText) && string.IsNullOrEmpty(errDevice);
            }
            catch (Exception ex)
            {
                // Any exception, such as a null config or a missing dictionary key, is logged and
                // reported through errMsg instead of being thrown.
                errMsg = ex.Message;
                Log.Error(ex.ToString());
                return false;
            }
        }

        public void InitControl(ConfigFunc configFunc)
        {
            // Right after the widgets are set up, their values are pushed into the config, so the
            // config starts out matching the UI.
            InitControlInner();
            UiToData(out string errMsg);
            ConfigFunc.MainDicData[CurrentConfigInfo.NodeId].IsAdvance = CurrentConfigInfo.StationNo >= ConfigFunc.AdvanceDeviceConfigInfoList[0].PortNo;
        }

        /// <summary>
        ///     刷新窗口串口数据
        /// </summary>
        public void RefreshPortComboBox()
        {
            ConfigFunc.RefreshPortComboBox(portComboBox);
            ConfigFunc.RefreshPortComboBox(lanPortComboBox);
        }

        /// <summary>
        /// 配置窗口是否处于播放状态
        /// </summary>
        /// <returns></returns>
        public bool IsExistErr()
        {
            // Returns true when a config is loaded and ForMain.IsClick is set, or when any
            // connected axis is in the Recodring or Moving state; otherwise false.
            if (CurrentConfigInfo != null && ForMain.IsClick)
            {
                return true;
            }

            foreach (ushort item in ConfigFunc.MainDicData.Keys)
            {
                if (ConfigFunc.MainDicData[item].IsConnect && (ConfigFunc.MainDicData[item].State == AxisState.Recodring ||
                    ConfigFunc.MainDicData[item].State == AxisState.Moving || ConfigFunc.MainDicData[item].State == AxisState.Moving ||
                    ConfigFunc.MainDicData[item].State == AxisState.Moving || ConfigFunc.MainDicData[item].State == AxisState.Moving))
                {
                    return true;
                }
            }

            return false;
        }
        #endregion 外部调用函数
    }
}
