/*
 * Docked page that lists a config's PDO units in an ObjectListView beside an attributes panel, and
 * lets the user edit, save, load and export them. Init takes the config, loads PDO units when the
 * first axis has none, binds the attributes panel and then fills the list through
 * RefreshByPlcModel. Save and both exports first run UiToData, which walks every row and writes
 * mapped register values through CurrentAxisConfigInfo.Singleton. Save then stores the config and
 * uploads every axis. Config export shows one ConfigEditDialog per unit address. The field
 * _axisConfig is the state every handler reads, and load replaces it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AxisConfiguration.AxisCfg;
using AxisConfiguration.Common;
using AxisConfiguration.Control;
using AxisConfiguration.Ctrl;
using AxisConfigController.AxisCfg;
using BrightIdeasSoftware;
using WeifenLuo.WinFormsUI.Docking;
using AxisConfiguration.Dialogs;
using AxisConfigController.BaseDataTypes;
using AxisUi;
using Timer = System.Windows.Forms.Timer;
using System.Runtime.CompilerServices;

namespace AxisConfiguration.View
{
    using Config = AxisConfig.Config;

    public partial class AxisConfigForm : DockContent
    {
        private AxisConfigInfo _axisConfig;
        private BaseDataTypes _baseDataTypes;
        private int _num;
        /// <summary>
        /// Latch for _aTimer_Callback: the first call that passes the checks sets it and stops
        /// polling, later calls return, and Refreshdisplay clears it again.
        /// </summary>
        private bool _bBool = false;
        private AxisConfigCtrl _axisCfgCtrl;
        internal static bool suppressChangeEvents;
        private IContainer components;
        private ToolStrip toolStrip;
        private ToolTip toolTip;
        private ToolStripButton tsbSave;
        private ToolStripLabel tslName;
        private ToolStripTextBox tstbName;
        private ToolStripButton tsbLoad;
        private ToolStripButton tsbExport;
        private ToolStripMenuItem tsmiExportConfig;
        private TableLayoutPanel mainLayoutPanel;
        private SplitContainer splitContainer1;
        private AxisConfigPanel axisConfigPanel;
        private ObjectListView olvPdoUnits;
        private OLVColumn configColumn;
        private SplitContainer splitContainer2;
        private AttributesControl attributesControl;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public AxisConfigForm()
        {
            // Until Init is called, _axisConfig is null and RefreshByPlcModel returns at once.
            InitializeComponent();
            InitializeToolStrip();
            InitializeListView();
            InitializeColumns();
            RegisterEvents();
            InitializeLayout();
            InitializeDisplay();
        }

        /// <summary>
        /// Initiallization.
        /// </summary>
        /// <param name="axisConfig">Current axis config info.</param>
        /// <param name="dictionary">PdoInfo dictionary.</param>
        public void Init(AxisConfigInfo axisConfig,Dictionary<int,List<PdoBaseInfo>> dictionary)
        {
            _axisConfig = axisConfig;
            // Only the first axis's Pdo is tested. When HasPdo reports none, units are loaded from
            // the given dictionary; otherwise the dictionary is not used.
            if (!AxisConfigMgr.HasPdo(_axisConfig.SingleAxisCfg[0].Pdo))
                _axisConfig.LoadPdoUnits(dictionary);
            attributesControl.SetDataModel(_axisConfig);
            _baseDataTypes = AxisConfigMgr.GetBaseDataTypes();
            ObjAttributes.SetDevice(_axisConfig.SingleAxisCfg[0].Device);

            // Fills the list from the config just bound.
            RefreshByPlcModel();
        }
        
        /// <summary>
        /// Register some events.
        /// </summary>
        private void RegisterEvents()
        {
            olvPdoUnits.ToolTipShowing += olvPdoUnits_ToolTipShowing;
            // Writes the edit back into the row object as the cell editor finishes.
            olvPdoUnits.CellEditFinishing += (sender, e) => UpdateEditedCell(e);

            // Assigned rather than added, so it replaces any earlier handler.
            attributesControl.ValueChanged = OnAttributeValueChanged;
        }

        /// <summary>
        /// Cell tool tip update.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void olvPdoUnits_ToolTipShowing(object sender, ToolTipShowingEventArgs e)
        {
            // Casts the row object straight to PdoUnitInfo, so every row in the list must be one.
            e.Text = ((PdoUnitInfo)olvPdoUnits.GetItem(e.ListViewItemIndex).RowObject).BoROtrwcM;
        }

        /// <summary>
        /// Cell value changed.
        /// </summary>
        /// <param name="e"></param>
        private void UpdateEditedCell(CellEditEventArgs e)
        {
            // Only searchable columns write back. Sub-items 1, 2 and 3 are read by position as
            // name, value and unit, so the column order must match.
            if (e.Column.Searchable)
            {
                PdoUnitInfo rowObject = (PdoUnitInfo)e.RowObject;
                rowObject.SetName(e.ListViewItem.SubItems[1].Text);
                rowObject.SetValue(e.ListViewItem.SubItems[2].Text);
                rowObject.SetUnit(e.ListViewItem.SubItems[3].Text);

                olvPdoUnits.RefreshObject(e.RowObject);
            }
        }

        /// <summary>
        /// Save button click envent handler. 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbSave_Click(object sender, EventArgs e)
        {
            string errMsg;
            // Register values are written by UiToData first; the name is set and the config stored
            // only when that succeeds.
            if (UiToData(out errMsg))
            {
                //保存文件
                _axisConfig.Setname(tstbName.Text);
                // The change flag is cleared and the file save and upload run only when Store
                // succeeds; otherwise nothing more happens.
                if (CurrentAxisConfigInfo.Singleton.Store(_axisConfig, StorageMode.LocalXml | StorageMode.Memory))
                {
                    _axisConfig.Ishaschange(false);
                    FileManager.Save(UploadFileType.Single, _axisConfig);
                    // One upload object is created per save, in realtime mode.
                    ParamUploader impl = new ParamUploader(AxisConfigMgr.TargetId, "命名参数", IsRealtimeUpload.Realtime);
                    // Every single axis is added to the same upload object, and Upload is
                    // called once after the loop.
                    foreach (SingleAxisConfigInfo singleAxisConfigInfo in _axisConfig.SingleAxisCfg)
                    {
                        impl.AddAxis(AxisConfigMgr.Catalogue, singleAxisConfigInfo, singleAxisConfigInfo.Device, _axisConfig);
                    }
                    impl.Upload();
                }             
            }
            else
            {
                MessageBox.Show(errMsg);
            }
        }

        /// <summary>
        /// Load from file button click event handler.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbLoad_Click(object sender, EventArgs e)
        {
            //检验前序操作
            #region VerifyWorkFlow
            //如果文件修改了，询问是否保存
            if (_axisConfig.HasChange())
            {
                // Yes tries to save and then loads anyway, even when UiToData or Store failed and
                // only a message was shown. No loads without saving. Cancel stops before loading.
                DialogResult dialog = MessageBox.Show(Info.lZZJU7v0J, Info.sMaJ2MQIZ,MessageBoxButtons.YesNoCancel ,MessageBoxIcon.Question);
                if(dialog==DialogResult.Yes)
                {
                    string errMsg;
                    //数据处理
                    if (!UiToData(out errMsg))              
                        MessageBox.Show(errMsg);      
                    else
                    {                        
                        //数据保存
                        if (!CurrentAxisConfigInfo.Singleton.Store(_axisConfig, StorageMode.LocalXml | StorageMode.Memory))                     
                            MessageBox.Show(Info.e8R94whaKF);                       
                        else
                            //文件保存
                            FileManager.Save(UploadFileType.Single, _axisConfig);
                    }
                }
                else if(dialog==DialogResult.Cancel)
                {
                    return;
                }
            }
            #endregion

            // _axisConfig is replaced by the load result only when the load reports success.
            AxisConfigInfo loadedConfig;
            if (FileManager.TryLoad(out loadedConfig))
            {
                // Here units are loaded without a dictionary, unlike Init.
                _axisConfig = loadedConfig;
                //设置轴信息
                if(!AxisConfigMgr.HasPdo(_axisConfig.SingleAxisCfg[0].Pdo))
                    _axisConfig.LoadPdoUnits();
                attributesControl.SetDataModel(_axisConfig);

                // Sets _axisConfig again, binds the attributes and device, refills the list and
                // clears the change flag.
                RefreshByUserUpload(_axisConfig);
            }
            else
                MessageBox.Show(Info.yEeJMsvAB, "LoadAxisDeviceInfo", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        ///  Export file button click event handler.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbExportFile_Click(object sender, EventArgs e)
        {
            string errMsg;
            // On failure a fixed message is shown in place of errMsg.
            if(!UiToData(out errMsg))
            {
                MessageBox.Show(Info.BVreroURN);
                return;
            }
           
            // The callback turns a name into display text through GetValueText on the current
            // config.
            ExportAxisDeviceExcel((m_strNM) =>
            {
                return _axisConfig.GetValueText(m_strNM);
            });
        }

        /// <summary>
        /// Edit by plc button click event handler.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbEditAxisDeviceInfoByPlc_Click(object sender, EventArgs e)
        {
            // RefreshByPlcModel is handed to EditByPlc as a MethodInvoker.
            MethodInvoker method = new MethodInvoker(RefreshByPlcModel);
            EditByPlc(_axisConfig, method);
        }

        #region 公共函数

        /// <summary>
        /// Error process.
        /// </summary>
        /// <param name="i_iErrorCode"></param>
        private void HandleError(uint i_iErrorCode)
        {
            // The shared flag array is locked while it is set. The code is used as an index, so it
            // must be inside the array.
            lock (ControllerErrors.Flags)
            {
                ControllerErrors.Flags[(int)i_iErrorCode] = true;
            }
            LogUtility.LogInfo("error:" + i_iErrorCode);
        }

        /// <summary>
        /// Export configuration files.
        /// </summary>
        /// <param name="method"></param>
        private void ExportConfigNameFile(ConfigFunc method)
        {
            //创建保存文件对话框
            string strFName = string.Format(Info.heIofWLLJ, _axisConfig.Singlename());

            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Filter = Info.BD3oTlTyY;
                saveFileDialog.FileName = strFName;
                // Cancelling the file dialog returns before anything is exported.
                if (saveFileDialog.ShowDialog() != DialogResult.OK)
                    return;

                // his holds every register not marked NOUSE; conInfoList is its AXISCFG subset.
                List<ConfigRegData> his = AxisConfigMgr.Catalogue.Registers.Where(obj => obj.ModuleType != ConfigRegModuleType.NOUSE).ToList();
                List<ConfigRegData> conInfoList = his
                    .Where(obj => obj.ModuleType == ConfigRegModuleType.AXISCFG)
                    .ToList();

                // When DeviceName matches the first axis's device name, addresses come from the
                // unit list itself; otherwise GetUnitAddresses supplies them.
                List<string> addresslist = AxisConfigMgr.Catalogue.DeviceName == _axisConfig.SingleAxisCfg[0].devicename
                    ? _axisConfig.pdoUnitList.Select(info => info.UnitChAddress).ToList()
                    : _axisConfig.GetUnitAddresses();


                // The same device-name test picks the configs: those with unit address other than
                // 0 when the names match, and other than 1 otherwise.
                List<Config> confignofirstlist = AxisConfigMgr.Catalogue.DeviceName == _axisConfig.SingleAxisCfg[0].devicename
                    ? AxisConfigMgr.Catalogue.Configs.Where(obj => obj.ConfigUnitAddress != 0).ToList()
                    : AxisConfigMgr.Catalogue.Configs.Where(obj => obj.ConfigUnitAddress != 1).ToList();

                ExportAxisConfigRows(conInfoList, method, _axisConfig[0].GetRowName());

                // Each address gets a fresh line list and its own modal ConfigEditDialog, so the
                // dialogs appear one after another.
                for (int addressIndex = 0; addressIndex < addresslist.Count; ++addressIndex)
                {
                    List<string> list = new List<string>();
                    FillRegisterData(his, addressIndex, confignofirstlist);
                    // Pairs configs with registers by index and stops at the shorter of the two
                    // lists.
                    for (int configIndex = 0; configIndex < his.Count&&configIndex < confignofirstlist.Count; ++configIndex)
                        ApplyConfigValue(confignofirstlist[configIndex], AxisConfigMgr.GetRegisterValue(his[configIndex]), his);
                    // With index <= maxHistoryCount, up to 11 lines (indexes 0 to 10) are built
                    // when there are enough configs.
                    for (int index = 0; index < confignofirstlist.Count && index <= AppConfig.maxHistoryCount; ++index)
                        list.Add(BuildConfigLine(his, confignofirstlist[index]));
                    // The dialog gets the chosen file name and this address, and is disposed once
                    // it closes.
                    using (ConfigEditDialog dialog = new ConfigEditDialog(method, list, addresslist[addressIndex], saveFileDialog.FileName))
                    {
                        dialog.ShowDialog();
                    }
                }

                //自定义参数行
                ExportCustomParameters(method, saveFileDialog.FileName);

                LogUtility.LogInfo("ExportConfigEnd");
            }
        }

        /// <summary>
        /// Refresh page by plc model parameters.
        /// </summary>
        public void RefreshByPlcModel()
        {
            // Returns with nothing shown until Init or a load has set a config.
            if (_axisConfig == null)
                return;

            LogUtility.LogInfo("开始更新列表");
            //更新轴参数信息
            _axisConfig.TakeFirstAxisUnits();

            // The slave state is picked by SingleNetCfg.Slaveid; unit item lists are rebuilt only
            // when HasGlobalError reports an error for its bits.
            if (AxisConfigMgr.HasGlobalError(
                AxisConfigMgr.Catalogue.SlaveStates[_axisConfig.SingleNetCfg.Slaveid].iGlobalErrorBits))
            {
                //如果触发从站错误则更新配置项相关项
                //配置项从低到高
                foreach (ushort item in AxisConfigMgr.Catalogue.SlaveStates[_axisConfig.SingleNetCfg.Slaveid]
                                                                     .ConfigUnitAddress)
                {
                    // Addresses 0 and 0xFFFF are skipped; the break after the inner loop means
                    // only the first other address is processed.
                    if (item != 0 && item != 0xFFFF)
                    {
                        // Every unit of the first axis gets a new list built from the same
                        // address, so all of them end up with the same values.
                        for (int j = 0; j < _axisConfig.SingleAxisCfg[0].PdoInfo.PdoUnitList.Count; j++)
                        {
                            PdoUnitInfo pdoUnitInfo = _axisConfig.SingleAxisCfg[0].PdoInfo.PdoUnitList[j];
                            int itemCount = 0;
                            pdoUnitInfo.ConfigItemList = new List<uint>();
                            foreach (Config config in AxisConfigMgr.Catalogue.Configs)
                            {
                                // Only the low 16 bits are compared, so a unit address of 0x10005
                                // matches item 0x0005.
                                if ((config.ConfigUnitAddress & 65535u) == (item & 65535u))
                                {
                                    pdoUnitInfo.ConfigItemList.Add(AxisConfigMgr.GetRegisterValue(config));
                                    itemCount++;
                                }
                            }
                            // Pads with zeros up to maxHistoryCount: three matches get seven
                            // zeros, making ten. Eleven or more matches get no padding and leave
                            // the list longer.
                            while (itemCount < AppConfig.maxHistoryCount)
                            {
                                pdoUnitInfo.ConfigItemList.Add(0u);
                                itemCount++;
                            }
                        }
                        break;
                    }
                }

                // Taken again so the rebuilt item lists are used.
                _axisConfig.TakeFirstAxisUnits();
            }

            Refreshdisplay();
            LogUtility.LogInfo("列表更新完成");
        }

        /// <summary>
        /// Refresh page by upload file.
        /// </summary>
        /// <param name="axisConfig"> Axis configuration info.</param>
        public void RefreshByUserUpload(AxisConfigInfo axisConfig)
        {
            // Returns without changing the page when the config or its unit list is null.
            if (axisConfig == null || axisConfig.pdoUnitList == null)
                return;

            _axisConfig = axisConfig;
            attributesControl.SetDataModel(axisConfig);
            ObjAttributes.SetDevice(_axisConfig.SingleAxisCfg[0].Device);
            // SetObjects(null) empties the list before AddObjects refills it with the loaded
            // units.
            olvPdoUnits.SetObjects(null);
            olvPdoUnits.AddObjects(axisConfig.pdoUnitList);
            // Cleared because the page now matches the loaded data.
            axisConfig.Ishaschange(false);
        }

        /// <summary>
        /// Refresh page construction.
        /// </summary>
        private void Refreshdisplay()
        {
            attributesControl.SetDataModel(_axisConfig);
            // SetObjects replaces the rows and RefreshObjects redraws them.
            olvPdoUnits.SetObjects(_axisConfig.pdoUnitList);
            olvPdoUnits.RefreshObjects(_axisConfig.pdoUnitList);
            // Re-arms the latch so the next timer callback can stop polling again.
            _bBool = false;
        }

        #endregion

        private void splitContainer2_SplitterMoved(object sender, SplitterEventArgs e)
        {
            // Lays out the main panel again after the splitter moves.
            mainLayoutPanel.PerformLayout();
        }

        /// <summary>
        /// Front end data to backend data.
        /// </summary>
        /// <param name="errMsg"> Error message.</param>
        /// <returns></returns>
        public bool UiToData(out string errMsg)
        {
            // For each row, the configs with item addresses 4 to 13 take the row's ten
            // ConfigItemList values through WriteMappedValue32. The config with item address 0
            // then takes rShdXeccU through WriteMappedValue16.
            foreach (PdoUnitInfo pdoUnitInfo in olvPdoUnits.Objects)
            {
                for (int i = 0; i < AppConfig.maxHistoryCount; i++)
                {
                    // i + 4 maps slot 0 to item address 4, so with ten slots the item addresses
                    // run from 4 to 13.
                    Config config2 = AxisConfigMgr.Catalogue.Configs.FirstOrDefault(n => n.ConfigUnitAddress == pdoUnitInfo.UnitSubAddress && n.ConfigItemAddress == i + 4);
                    // Skipped when the config found has unit address 0 while the row's sub-address
                    // is neither 0 nor 0xFFFF.
                    if (config2.ConfigUnitAddress == 0 && (pdoUnitInfo.UnitSubAddress != 0 && pdoUnitInfo.UnitSubAddress != 0xFFFF))
                        continue;

                    // ConfigItemList is indexed from 0 to maxHistoryCount - 1, so every row needs
                    // at least that many entries.
                    if(!WriteMappedValue32(config2, pdoUnitInfo.ConfigItemList[i].ToString(), out errMsg))
                        return false;
                }

                if(!WriteMappedValue16(AxisConfigMgr.Catalogue.Configs.FirstOrDefault(n => n.ConfigUnitAddress == pdoUnitInfo.UnitSubAddress && n.ConfigItemAddress == 0), pdoUnitInfo.rShdXeccU, out errMsg))
                    return false;
            }

           errMsg = string.Empty;
           return true;
        }

        /// <summary>
        /// Set format of some cells of list.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void olvPdoUnits_FormatCell(object sender, FormatCellEventArgs e)
        {
            // Config cells of units whose kind equals GreyedUnitKind are greyed out.
            if (e.ColumnIndex == configColumn.Index && ((PdoUnitInfo)e.ListViewItem.RowObject).GetKind() == AxisConfigMgr.GreyedUnitKind)
            {   
                // Colours only the config column of such rows.
                e.SubItem.BackColor = Color.Gray;
            }
        }

        private void tsbExportConfig_Click(object sender, EventArgs e)
        {
            // Same name-to-text callback as the file export, passed to the config export.
            ExportConfigNameFile((strFn) =>
            {
                return _axisConfig.GetValueText(strFn);
            });
        }

        /// <summary>
        /// Free resource.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            Action action = delegate
            {
                try
                {
                    // Failures here are swallowed so that the other disposals and the base dispose
                    // still run.
                    attributesControl.ClearDataModel();
                }
                catch {}

                if (_baseDataTypes != null)
                {
                    _baseDataTypes.Dispose();
                    _baseDataTypes = null;
                }

                // Freed and nulled so that a second Dispose skips it.
                if (_axisCfgCtrl != null)
                {
                    _axisCfgCtrl.Dispose();
                    _axisCfgCtrl = null;
                }

                LogUtility.LogInfo("pageclosed");            
            };

            // Runs the cleanup on the UI thread when Dispose is called from another thread.
            if (InvokeRequired)
            {
                Invoke(action);
            }
            else
            {
                action.Invoke();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Auto update by timer.
        /// </summary>
        private void _aTimer_Callback()
        {
            // Returns when IsDownloading reports true, and also when the first axis has no devices.
            if (CurrentAxisConfigInfo.Singleton.IsDownloading())
            {
                return;
            }

            if (_axisConfig.SingleAxisCfg[0].Device == null || _axisConfig.SingleAxisCfg[0].Device.Count == 0)
            {
                return;
            }

            // Only the first call after Refreshdisplay gets past here; later calls return until
            // the latch is cleared.
            if (!_bBool)
                _bBool = true;
            else
                return;    

            StopPolling();
        }

        private bool WriteMappedValue32(Config config, string _sValue, out string errMsg)
        {
            // Writes only when the config has an ÓB mapping. Either way the method returns true
            // with an empty message, so UiToData never stops on it.
            if (config.ÓB != null)
            {
                /// 如果字典里面包含控制字，则替换成配置的新控制字值
                if (config.ÓB.ValueMap.ContainsKey(_sValue))
                {
                    // Text that matches a ValueMap key is replaced by the mapped text before it is
                    // parsed.
                    _sValue = config.ÓB.ValueMap[_sValue];
                }
                ConfigParamMapping cpm = config.ÓB;               

                if (cpm != null)
                {
                    // The target register is the one whose ConfigAddress equals the mapping's
                    // Mappingaddress; when none exists, nothing is written.
                    ConfigRegData regis = AxisConfigMgr.Catalogue.Registers.FirstOrDefault(n => n.ConfigAddress == cpm.Mappingaddress);

                    if (regis != null)
                    {
                        string strNew = string.Empty;

                        // Works from the entered text, after the mapping above.
                        uint valueToBeModified = AxisConfigMgr.ParseRegisterValue(_sValue);
                        // The parsed value is changed in place by the mapping and then formatted
                        // back to text for comparison.
                        AxisConfigMgr.CalculateByParamMapping(ref valueToBeModified, cpm);
                        strNew = AxisConfigMgr.FormatRegisterValue(valueToBeModified);

                        // A write is sent only when the new text differs from the register's
                        // initialvalue.
                        if (strNew != regis.initialvalue)
                            CurrentAxisConfigInfo.Singleton.WriteRegister(AxisConfigMgr.TargetId, (int)regis.ConfigAddress, strNew, AxisConfigMgr.Catalogue);
                    }
                }
            }

           errMsg = string.Empty;

            return true;
        }

        /// <summary>
        /// Same path as WriteMappedValue32, but the value is parsed, mapped and formatted as a
        /// 16-bit word.
        /// </summary>
        private bool WriteMappedValue16(Config config, string _sValue, out string errMsg)
        {
            if (config.ÓB != null)
            {
                /// 如果字典里面包含控制字，则替换成配置的新控制字值
                if (config.ÓB.ValueMap.ContainsKey(_sValue))
                {
                    _sValue = config.ÓB.ValueMap[_sValue];
                }
                ///轴状态和错误特殊处理
                ConfigParamMapping cpm = config.ÓB;

                if (cpm != null)
                {
                    ConfigRegData regis = AxisConfigMgr.Catalogue.Registers.FirstOrDefault(n => n.ConfigAddress == cpm.Mappingaddress);

                    if (regis != null)
                    {
                        string strNew = string.Empty;

                        // Parsed as a ushort word, unlike the 32-bit value above.
                        ushort value = AxisConfigMgr.ParseRegisterWord(_sValue);
                        AxisConfigMgr.CalculateByParamMapping(ref value, cpm);
                        strNew = AxisConfigMgr.FormatRegisterWord(value);

                        // As above, an unchanged value causes no write.
                        if (strNew != regis.initialvalue)
                            CurrentAxisConfigInfo.Singleton.WriteRegister(AxisConfigMgr.TargetId, (int)regis.ConfigAddress, strNew, AxisConfigMgr.Catalogue);
                    }
                }
            }

            // Always returns true with an empty message.
            errMsg = string.Empty;

            return true;
        }
    }
}
