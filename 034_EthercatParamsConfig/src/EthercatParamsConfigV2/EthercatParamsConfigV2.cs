/*
 * Holds EtherCAT master and slave configuration objects and the one-off preparation that ties each
 * slave's process-data mappings to its device description. Several small ICfgData carriers pair a
 * raw byte payload with an EthDataRW response result, and each reports DataType and DataVersion as
 * 0. EthercatDevParamsConfigV2 groups master settings, the slave list and read-name control. Its
 * InitSpecialItemsInDevParams first links Rx/Tx mapping modules to positions in the description's
 * entry list and computes each slave's mapping length. It then copies module default values into
 * flagged description entries. EthercatDevParams is a smaller form that only recomputes mapping
 * lengths.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Interface;
using Interface.ConfigModule;
using DeviceLibrary = EthercatParamsConfig.DeviceLibrary;

using EthDataRW = EthercatParamsConfig.EthDataRW;

namespace EthercatParamsConfigV2
{
    /// <summary>
    /// Carries a byte payload together with the response result from EthDataRW; the classes at 35,
    /// 57, 79 and 105 have exactly the same members, so code that tells them apart must go by the
    /// runtime type, not by DataType or DataVersion.
    /// </summary>
    public class EthercatMasterWRWriteConfig : ICfgData
    {
        public byte[] data;
        public EthDataRW.ResponseResult resResult;

        public ushort DataType
        {
            get
            {
                return 0;
            }
        }

        public ushort DataVersion
        {
            get
            {
                return 0;
            }
        }
    }

    public class EthercatMasterCoeReadConfig : ICfgData
    {
        public byte[] data;
        public EthDataRW.ResponseResult resResult;

        public ushort DataType
        {
            get
            {
                return 0;
            }
        }

        public ushort DataVersion
        {
            get
            {
                return 0;
            }
        }
    }

    public class EthercatMasterCoeWriteConfig : ICfgData
    {
        public byte[] data;
        public EthDataRW.ResponseResult resResult;

        public ushort DataType
        {
            get
            {
                return 0;
            }
        }

        public ushort DataVersion
        {
            get
            {
                return 0;
            }
        }
    }

    public class EthercatMasterCoeClearErrConfig : ICfgData
    {
        public byte[] data;
        public EthDataRW.ResponseResult resResult;

        public ushort DataType
        {
            get
            {
                return 0;
            }
        }

        public ushort DataVersion
        {
            get
            {
                return 0;
            }
        }
    }

    /// <summary>
    /// 从站设备激活
    /// </summary>

    public class EthercatMasterActiveConfig : ICfgData
    {
        public byte[] data;
        public EthDataRW.ResponseResult resResult;

        public ushort DataType
        {
            get
            {
                return 0;
            }
        }

        public ushort DataVersion
        {
            get
            {
                return 0;
            }
        }
    }


    /// <summary>
    /// Marked serializable, so its public fields MasterDev, SlaveDevs and ReadNameCtrl travel with
    /// it when it is serialized.
    /// </summary>
    [Serializable]
    public class EthercatDevParamsConfigV2 : ICfgData
    {
        public EthercatMasterDevParam MasterDev;
        public EthercatSlaveDevParams SlaveDevs;
        public EthercatReadNameCtrl ReadNameCtrl;

        internal void ApplyAddressingFlag(bool addressingByAlias)
        {
        }


        internal void ApplySlaveList(EthercatSlaveDevParams slaveDevs)
        {
        }

        internal void ClearSlaveState()
        {
        }

        public static bool IsEqual(List<string> etherCATData1, List<string> etherCATData2)
        {
            return true;

        }


        public static List<string> GetCurrentFormEtherCATData(EthercatDevParamsConfigV2 devparas)
        {
            return null;

        }

        /// <summary>
        /// 初始化设备参数中一些特殊的项目
        /// 不要重复初始化，初始化后能够满足所有场景，第一次和恢复默认参数都正常
        /// 复制安装文件夹中的文件替换cfg文件，并启动，这样才是第一次初始化文件
        /// </summary>
        public static void InitSpecialItemsInDevParams(EthercatDevParamsConfigV2 devParams)
        {
            //设置过程数据
            foreach (var masterDevSlaveDev in devParams.SlaveDevs)
            {
                // Both the current and the default mapping objects are edited below, so the
                // default copy keeps the same entry positions as the live one.
                RxPDOmapping currentRxPdo = masterDevSlaveDev.GetRxPDOmappingsObject();
                TxPDOmapping currentTxPdo = masterDevSlaveDev.GetTxPDOmappingsObject();
                RxPDOmapping defaultRxPdo = masterDevSlaveDev.GetRxPDOmappings();
                TxPDOmapping defaultTxPdo = masterDevSlaveDev.GetTxPDOmappings();

                var deviceInfo = masterDevSlaveDev.GetDeviceInfo();

                // A slave with no device description is skipped entirely here, so its
                // MapptingLengt is left as it was and not recomputed.
                if (deviceInfo == null)
                {
                    continue;
                }

                foreach (var rxPDO in deviceInfo.RxPdo)
                {
                    foreach (var module in rxPDO.PdoEntries.EntryList)
                    {
                        // Entries whose Index is 0x00 are passed over and get no link to the entry
                        // list.
                        if (module.Index == 0x00)
                            continue;

                        // The description entry is matched on PdoIndex and SubIndex; if none
                        // exists, one is built from the PDO's index and the module's SubIndex and
                        // BitLen and appended, so later runs will find it instead of adding it
                        // again.
                        DeviceLibrary.EntryInfo foundEntryInfo = deviceInfo.Entries.EntryList.Find(a => a.PdoIndex == rxPDO.Index && a.SubIndex == module.SubIndex);

                        if (foundEntryInfo == null)
                        {
                            foundEntryInfo = new DeviceLibrary.EntryInfo()
                            {
                                PdoIndex = rxPDO.Index,
                                SubIndex = module.SubIndex,
                                BitLen = module.BitLen,
                            };
                            deviceInfo.Entries.EntryList.Add(foundEntryInfo);
                        }

                        // The position in the entry list becomes the link; for an entry just
                        // appended to a list of 5 items, ci is 5.
                        var ci = deviceInfo.Entries.EntryList.IndexOf(foundEntryInfo);


                        // Every current module with the same Index and SubIndex has its
                        // DeviceNodeName cleared and now refers to the description entry only by
                        // position.
                        var m = currentRxPdo.ModuleList.FindAll(a => a.ModuleValue.Index == foundEntryInfo.PdoIndex && a.ModuleValue.SubIndex == foundEntryInfo.SubIndex);

                        // When no current module matches, the default mapping is not updated for
                        // this entry either.
                        if (m.Count == 0)
                            continue;
                        foreach (var mm in m)
                        {
                            mm.DeviceNodeName = null;
                            mm.ModuleValue.SubIndexNodeIndex = ci;
                        }

                        m = defaultRxPdo.ModuleList.FindAll(a => a.ModuleValue.Index == foundEntryInfo.PdoIndex && a.ModuleValue.SubIndex == foundEntryInfo.SubIndex);

                        foreach (var mm in m)
                        {
                            mm.DeviceNodeName = null;
                            mm.ModuleValue.SubIndexNodeIndex = ci;
                        }

                    }
                }

                // Tx PDOs go through the same linking steps as the Rx PDOs above, against the Tx
                // mapping objects.
                foreach (var txPDO in deviceInfo.TxPdo)
                {
                    foreach (var module in txPDO.PdoEntries.EntryList)
                    {
                        if (module.Index == 0x00)
                            continue;
                        DeviceLibrary.EntryInfo foundEntryInfo = deviceInfo.Entries.EntryList.Find(a => a.PdoIndex == txPDO.Index && a.SubIndex == module.SubIndex);
                        if (foundEntryInfo == null)
                        {
                            foundEntryInfo = new DeviceLibrary.EntryInfo()
                            {
                                PdoIndex = txPDO.Index,
                                SubIndex = module.SubIndex,
                                BitLen = module.BitLen,
                            };
                            deviceInfo.Entries.EntryList.Add(foundEntryInfo);
                        }

                        var ci = deviceInfo.Entries.EntryList.IndexOf(foundEntryInfo);


                        var m = currentTxPdo.ModuleList.FindAll(a => a.ModuleValue.Index == foundEntryInfo.PdoIndex && a.ModuleValue.SubIndex == foundEntryInfo.SubIndex);

                        if (m.Count == 0)
                            continue;
                        foreach (var mm in m)
                        {
                            mm.DeviceNodeName = null;
                            mm.ModuleValue.SubIndexNodeIndex = ci;
                        }

                        m = defaultTxPdo.ModuleList.FindAll(a => a.ModuleValue.Index == foundEntryInfo.PdoIndex && a.ModuleValue.SubIndex == foundEntryInfo.SubIndex);

                        foreach (var mm in m)
                        {
                            mm.DeviceNodeName = null;
                            mm.ModuleValue.SubIndexNodeIndex = ci;
                        }
                    }

                }




                //计算从站总PDO长度
                int totalPdoSizeInByte = 0;
                // Only modules with DisPlay set count; each displayed Rx module overwrites the
                // total, so the Rx pass leaves the end byte of the last displayed Rx module.
                foreach (var item in currentRxPdo.ModuleList)
                {
                    if (item.DisPlay == false)
                        continue;

                    // Adding 7 before dividing by 8 rounds bits up to whole bytes: AbsoulteAddress
                    // 30 with BitLen 16 gives (30 + 16 + 7) / 8 = 6.
                    totalPdoSizeInByte = (item.AbsoulteAddress + item.ModuleValue.BitLen + 7) / 8;//字节数上取整
                }

                foreach (var item in currentTxPdo.ModuleList)
                {
                    if (item.DisPlay == false)
                        continue;

                    int totalSize = (item.AbsoulteAddress + item.ModuleValue.BitLen + 7) / 8;//字节数上取整

                    // The Tx pass only raises the total, so the result is the larger of the Rx
                    // value and the furthest Tx end byte.
                    if (totalSize > totalPdoSizeInByte)
                    {
                        totalPdoSizeInByte = totalSize;
                    }
                }

                // The byte count is stored on the slave, so it has to be recomputed if the module
                // addresses or lengths change.
                masterDevSlaveDev.MapptingLengt = totalPdoSizeInByte;
            }


            //填充特殊配置的值
            foreach (var masterDevSlaveDev in devParams.SlaveDevs)
            {
                // This second pass runs only after the first pass over all slaves, so the entry
                // list already holds any entries that pass appended.
                var deviceInfo = masterDevSlaveDev.GetDeviceInfo();
                if (deviceInfo == null)
                {
                    continue;
                }

                foreach (var module in masterDevSlaveDev.SubIndexValue.ModuleList)
                {
                    var moduleValue = module.ModuleValue;
                    // This match goes by Index rather than PdoIndex and only accepts entries whose
                    // Flags equal the literal "otional"; an entry with any other Flags value keeps
                    // its own DefaultData.
                    DeviceLibrary.EntryInfo foundEntryInfo = deviceInfo.Entries.EntryList.Find(a => a.Index == moduleValue.Index && a.SubIndex == moduleValue.SubIndex && a.Flags == "otional");
                    // Once found, the entry's DefaultData is overwritten with the module's
                    // DefaultValue, so the description follows the value held in SubIndexValue.
                    if (foundEntryInfo == null)
                    {
                        continue;
                    }
                    //特殊项目设置内容和描述文件中的一致
                    foundEntryInfo.DefaultData = moduleValue.DefaultValue;

                }
            }
        }

        private static void PrepareModuleParam(ModuleParam moduleParam)
        {
        }

        private static void PrepareModuleParamEntry(ModuleParam moduleParam, int entryIndex, DeviceLibrary.DeviceInfo deviceInfo)
        {
        }

        public ushort DataType
        {
            get
            {
                return 0;
            }
        }

        public ushort DataVersion
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns true when the Tx mapping holds at least one module with Index 0x9007 or 0x9601
        /// and SubIndex "3"; the SubIndex is compared as a string, so it must be exactly "3".
        /// </summary>
        static bool HasStatusEntry(EthercatSlaveDevParam slaveDev, DeviceLibrary.DeviceInfo deviceInfo)
        {


            var ff = slaveDev.GetTxPDOmappingsObject().ModuleList.Where(d => d.ModuleValue.Index == 0x9007 && d.ModuleValue.SubIndex == "3");

            var newst = slaveDev.GetTxPDOmappingsObject().ModuleList.Where(d => d.ModuleValue.Index == 0x9601 && d.ModuleValue.SubIndex == "3");

            return ff.Count() > 0 || newst.Count() > 0;
        }

        public void FillAllDataFromDev()
        {
        }

        static void ConfigurePdoMapping(EthercatSlaveDevParam slaveDev)
        {
        }

        static void ConfigureFixedPdo(EthercatSlaveDevParam slaveDev)
        {
        }

        static void FillSyncManagerParams(DeviceLibrary.PdoInfo tpdo, DeviceLibrary.PdoInfo rpdo, List<EntryContracts.NodeTraversal.DictionaryNode> rxtxpdo, DeviceLibrary.DeviceInfo deviceInfo)
        {
        }

        static void FillModuleSyncManagerParams(DeviceLibrary.PdoInfo tpdo, DeviceLibrary.PdoInfo rpdo, List<EntryContracts.NodeTraversal.DictionaryNode> rxtxpdo, DeviceLibrary.Module module, int index)
        {
        }

        public EthercatDevParamsConfigV2()
        {
        }
    }

    /// <summary>
    /// Holds the same master and slave fields as the V2 class, without ReadNameCtrl.
    /// </summary>
    [Serializable]
    public class EthercatDevParams
    {
        public EthercatMasterDevParam MasterDev;
        public EthercatSlaveDevParams SlaveDevs;

        public static bool IsEqual(List<string> etherCATData1, List<string> etherCATData2)
        {
            return true;

        }


        /// <summary>
        /// 初始化设备参数中一些特殊的项目
        /// 不要重复初始化，初始化后能够满足所有场景，第一次和恢复默认参数都正常
        /// 复制安装文件夹中的文件替换cfg文件，并启动，这样才是第一次初始化文件
        /// </summary>
        public static void InitSpecialItemsInDevParams(EthercatDevParams devParams)
        {
            //设置过程数据
            foreach (var masterDevSlaveDev in devParams.SlaveDevs)
            {
                // Unlike the V2 routine, this uses the PDOmapping type, does not look up a device
                // description, and does not skip any slave.
                PDOmapping currentRxPdo = masterDevSlaveDev.GetRxPDOmappingsObject();
                PDOmapping currentTxPdo = masterDevSlaveDev.GetTxPDOmappingsObject();

                //计算从站总PDO长度
                int totalPdoSizeInByte = 0;
                foreach (var item in currentRxPdo.ModuleList)
                {
                    if (item.DisPlay == false)
                        continue;

                    // Same byte rounding as the V2 routine: the last displayed Rx module sets the
                    // value, and the Tx loop below can only increase it.
                    totalPdoSizeInByte = (item.AbsoulteAddress + item.ModuleValue.BitLen + 7) / 8;//字节数上取整
                }

                foreach (var item in currentTxPdo.ModuleList)
                {
                    if (item.DisPlay == false)
                        continue;

                    int totalSize = (item.AbsoulteAddress + item.ModuleValue.BitLen + 7) / 8;//字节数上取整

                    if (totalSize > totalPdoSizeInByte)
                    {
                        totalPdoSizeInByte = totalSize;
                    }
                }

                masterDevSlaveDev.MapptingLengt = totalPdoSizeInByte;
            }
        }




    }

    /// <summary>
    /// Master-wide settings: SyncTime, whether slaves are addressed by alias, whether register
    /// comments are added automatically, and the timeout group.
    /// </summary>
    [Serializable]
    public class EthercatMasterDevParam
    {
        public int SyncTime;
        public bool AddressingByalias;
        public bool IsAutoAddRegCommnet;
        public GeneralTimeOut GeneralTimeout;

    }

    /// <summary>
    /// Six separate integer timeouts, referenced from the master through GeneralTimeout.
    /// </summary>
    [Serializable]
    public class GeneralTimeOut
    {
        public int DownloadTimeout;
        public int UploadTimeout;
        public int ActiveTimeout;
        public int COETimeout;
        public int ScanTimeout;
        public int ESCTimeout;
    }

    /// <summary>
    /// Deriving from List lets the routines above walk the slaves with foreach and keeps the list
    /// serializable along with its owners.
    /// </summary>
    [Serializable]
    public class EthercatSlaveDevParams : List<EthercatSlaveDevParam>
    {
    }
}
