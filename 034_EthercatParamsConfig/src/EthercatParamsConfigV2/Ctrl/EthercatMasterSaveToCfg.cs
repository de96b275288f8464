/*
 * Builds the V2 configuration (EthercatDevParamsConfigV2) from saved master data. For every saved
 * slave, Save1ToCfg runs SlaveBase, GeneralMes, StartupMes, SmMes, IOMapMes and AllPdoMes in that
 * order on a fresh EthercatSlaveDevParam. Save2ToCfg joins the same path after converting its
 * input. Numeric ids and addresses become "#x" hexadecimal strings, and fields are narrowed with
 * masks or casts where the target type is smaller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataSystem.ModuleConfigData.EthercatMasterConfig;
using EthercatParamsConfigV2.Data.Module;
using System.Runtime.CompilerServices;
using EthercatParamsConfig.DeviceLibrary;
using Interface.Common;
using Interface.ConfigModule;
namespace EthercatParamsConfigV2.Ctrl
{
    public class EthercatMasterSaveToCfg
    {
        // The save -> slave copies below write the V2 slave's own fields (EthercatSlaveDevParam); save fields
        // with no place in it (image groups, ESM texts, EEPROM size, watchdogs, dictionary entries) are not carried.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SlaveBase(EthercatSlaveDevSaveData vSlave, EthercatSlaveDevParam devSlave)
        {
            devSlave.DevNum = vSlave.m_Index;
            devSlave.Name = vSlave.m_sName;
            devSlave.AliasNum = vSlave.m_bnLabIDAlias;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GeneralMes(EthercatSlaveDevSaveData vSlave, EthercatSlaveDevParam devSlave)
        {
            // Ids in the text forms a slave built from the library has: vendor "0x.." and ESI "#x........".
            devSlave.VenderID = EthercatSlaveInfo.GetVendorString(vSlave.m_uVenderID);
            // X8 pads to eight uppercase hex digits; for example, a product code of 0x1A2B gives
            // "#x00001A2B".
            devSlave.ProductCode = "#x" + vSlave.m_uProductCode.ToString("X8");
            devSlave.RevisionNo = "#x" + vSlave.m_uRevisionNo.ToString("X8");
            // GeneralParams is created only when it is missing, so an existing instance and its
            // contents are kept.
            if (devSlave.GeneralParams == null)
            {
                devSlave.GeneralParams = new GeneralParams();
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void StartupMes(EthercatSlaveDevSaveData vSlave, EthercatSlaveDevParam devSlave)
        {
            // StartupParams is replaced on every call, so the result holds exactly the saved
            // commands, in m_StartUpSave order.
            devSlave.StartupParams = new StartupParams();
            for (int i = 0; i < vSlave.m_StartUpSave.Count; ++i)
            {
                // Index renders m_uSdoIndex as four hex digits (0x6040 gives "#x6040"), SubIndex
                // stays decimal, and BitLen is the byte length times 8, so a length of 2 gives 16.
                // DataVal takes the first min(4, length) bytes of BitConverter.GetBytes(m_uData),
                // which are the low-order bytes on a little-endian machine: data 0x1234 with
                // length 2 gives { 0x34, 0x12 }, and length 0 gives an empty array. Attribute 1
                // sets FailureThenExit, 2 sets FailureThenJumpLine, and any other value leaves
                // both false.
                StartupParam startUp = new StartupParam
                {
                    Entry = new EntryInfo
                    {
                        Index = "#x" + vSlave.m_StartUpSave[i].m_uSdoIndex.ToString("X4"),
                        SubIndex = vSlave.m_StartUpSave[i].m_uSdoSubIndex.ToString(),
                        BitLen = (int)vSlave.m_StartUpSave[i].m_uLength * 8
                    },
                    Value = vSlave.m_StartUpSave[i].m_uData.ToString(),
                    DataVal = BitConverter.GetBytes(vSlave.m_StartUpSave[i].m_uData).Take((int)Math.Min(4u, vSlave.m_StartUpSave[i].m_uLength)).ToArray(),
                    LineNum = (int)vSlave.m_StartUpSave[i].m_uId,
                    FailureThenExit = vSlave.m_StartUpSave[i].m_uAttribute == 1,
                    FailureThenJumpLine = vSlave.m_StartUpSave[i].m_uAttribute == 2
                };

                devSlave.StartupParams.Add(startUp);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SmMes(EthercatSlaveDevSaveData vSlave, EthercatSlaveDevParam devSlave)
        {
            // SmParams is replaced on each call. StartAddress uses four hex digits, and
            // DefaultSize keeps only the low 16 bits of m_uSMLength, so 0x00010080 gives 128.
            devSlave.SmParams = new SmParams();
            for (int i = 0; i < vSlave.m_smSave.Count; ++i)
            {
                devSlave.SmParams.Add(new SmInfo
                {
                    Type = vSlave.m_smSave[i].m_strCode,
                    StartAddress = "#x" + vSlave.m_smSave[i].m_uSMStart.ToString("X4"),
                    DefaultSize = (int)(vSlave.m_smSave[i].m_uSMLength & 0xFFFF),
                    ControlByte = vSlave.m_smSave[i].m_strFlags
                });
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void IOMapMes(EthercatSlaveDevSaveData vSlave, EthercatSlaveDevParam devSlave)
        {
            // Each IOMapSave becomes one IOMapParam, in the same order. BitSize keeps only the low
            // 8 bits of m_uMinBitSize (0x1FF gives 255, 256 gives 0). Offset and SmType are cast
            // to ushort, which drops higher bits in the default unchecked context. UnmappedArry is
            // the saved array itself, not a copy.
            devSlave.IOMapParams = new IOMapParams();
            System.Collections.Generic.List<DataSystem.ModuleConfigData.EthercatMasterConfig.IOMapSave> data = vSlave.m_IOMapData;

            for (int i = 0; i < data.Count; ++i)
            {
                IOMapParam ioMap = new IOMapParam
                {
                    BitSize = (ushort)(data[i].m_uMinBitSize & 0xFF),
                    Offset = (ushort)data[i].m_uOffset,
                    SmType = (ushort)data[i].m_uSmType,
                    UnmappedArry = data[i].m_btArrUnmapped,
                    Direction = data[i].m_bbDirection,
                    DataName = data[i].m_strDesc,
                    Name = data[i].m_strName,
                    DataType = (int)data[i].m_uDataType,
                    Unmapped = data[i].m_bbUnmapped,
                    Assign = data[i].m_bSmAssign
                };

                devSlave.IOMapParams.Add(ioMap);
            }
        }

        /// <summary>
        /// Needs vSlave.PdosTypeRx and PdosTypeTx to have an element 0, which
        /// EthercatMasterChange.PdoChangeV2 guarantees; without it the indexer throws
        /// ArgumentOutOfRangeException. When AllPdoParams already exists, its RxPdos and TxPdos
        /// must be non-null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AllPdoMes(EthercatSlaveDevSaveData vSlave, EthercatSlaveDevParam devSlave)
        {
            if (devSlave.AllPdoParams == null)
            {
                devSlave.AllPdoParams = new AllPdoParams { RxPdos = new PdoParams(), TxPdos = new PdoParams() };
            }

            //PdoTypeRx
            devSlave.AllPdoParams.TxPdos.Clear();
            // Both lists are cleared in this method, so each call leaves exactly one PDO in RxPdos
            // (built from PdosTypeRx) and one in TxPdos (built from PdosTypeTx and marked Istx).
            PdoInfoSave PdoRx = vSlave.PdosTypeRx[0];
            PdoInfo PdoInfoRx = new PdoInfo
            {
                Index = PdoRx.Index,
                Name = PdoRx.Name,
                Sync = PdoRx.Sync,
                Sm = "2",
                Type = PdoRx.Type,
            };

            foreach (var item in PdoRx.Entrys)
            {
                PdoInfoRx.Entrys.Add(ToEntryInfo(item));
            }


            //PdoTypeTx
            devSlave.AllPdoParams.RxPdos.Clear();
            PdoInfoSave PdoTx = vSlave.PdosTypeTx[0];
            PdoInfo PdoInfoTx = new PdoInfo
            {
                Index = PdoTx.Index,
                Name = PdoTx.Name,
                Sync = PdoTx.Sync,
                Sm = "2",
                Type = PdoTx.Type,
                Istx = true
            };

            foreach (var item in PdoTx.Entrys)
            {
                PdoInfoTx.Entrys.Add(ToEntryInfo(item));
            }

            devSlave.AllPdoParams.TxPdos.Add(PdoInfoTx);
            devSlave.AllPdoParams.RxPdos.Add(PdoInfoRx);
        }

        /// <summary>
        /// Reverse of the EntryInfo-to-EntryInfoSave copy in EthercatMasterChange. GroupType goes
        /// back to DataGroupTypeEnum by a cast, and Val is cleared and refilled from ValItems so it
        /// lists exactly the saved named values.
        /// </summary>
        static EntryInfo ToEntryInfo(EntryInfoSave item)
        {
            EntryInfo entryInfo = new EntryInfo
            {
                BitLen = item.BitLen,
                DataGroupType = (DataGroupTypeEnum)item.GroupType,
                DataType = item.DataType,
                DefaultValue = item.DefaultValue,
                Index = item.Index,
                MaxVal = item.MaxVal,
                MinVal = item.MinVal,
                Name = item.Name,
                ObjAcess = item.ObjAcess,
                SubIndex = item.SubIndex,
                StateRead = item.StateRead,
                UnitType = item.UnitType,
                UnitTypeName = item.UnitTypeName
            };
            entryInfo.Val.Clear();

            foreach (var val_item in item.ValItems)
            {
                entryInfo.Val.Add(new EntryInfo_Val { NameVal = val_item.NameVal, Value = val_item.Value });
            }
            return entryInfo;
        }

        /// <summary>
        /// Old-form save data (EthercatMasterSaveData) to the V2 configuration: the master's cycle time
        /// and one slave per saved slave, each filled by the copies above.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ICfgData Save1ToCfg(ISaveData srcData, ICfgData desCfg)
        {
            // Returns null without touching desCfg when srcData is not old-form save data.
            EthercatMasterSaveData save = srcData as EthercatMasterSaveData;
            if (save == null)
            {
                return null;
            }
            // desCfg is filled in place when it is an EthercatDevParamsConfigV2; any other value,
            // null included, yields a new config. An existing MasterDev keeps its other settings
            // and only SyncTime changes. SlaveDevs is replaced on every call, which drops any
            // earlier slaves.
            EthercatDevParamsConfigV2 cfg = desCfg as EthercatDevParamsConfigV2 ?? new EthercatDevParamsConfigV2();
            if (cfg.MasterDev == null)
            {
                cfg.MasterDev = new EthercatMasterDevParam();
            }
            cfg.MasterDev.SyncTime = (int)save.m_uCycleTime;
            cfg.SlaveDevs = new EthercatSlaveDevParams();
            foreach (EthercatSlaveDevSaveData vSlave in save.m_EtherCatSave)
            {
                EthercatSlaveDevParam devSlave = new EthercatSlaveDevParam();
                SlaveBase(vSlave, devSlave);
                GeneralMes(vSlave, devSlave);
                StartupMes(vSlave, devSlave);
                SmMes(vSlave, devSlave);
                IOMapMes(vSlave, devSlave);
                AllPdoMes(vSlave, devSlave);
                cfg.SlaveDevs.Add(devSlave);
            }
            return cfg;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Slave1Change(EthercatSlaveDevParam devSlave, EthercatSlaveDevSaveData vSlave)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Module1Change(EthercatSlaveDevParam devSlave, EthercatSlaveDevSaveData vSlave)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ICfgData Save2ToCfg(ISaveData srcData, ICfgData desCfg)
        {
            // V2 save data goes through the old form (EthercatMasterChange), then as Save1ToCfg.
            EthercatMasterSaveDataV2 save = srcData as EthercatMasterSaveDataV2;
            if (save == null)
            {
                return null;
            }
            // A new EthercatMasterSaveData receives the converted data, and desCfg is handed to
            // Save1ToCfg unchanged.
            EthercatMasterSaveData save1 = new EthercatMasterSaveData();
            new EthercatMasterChange().MasterSave2ToSave1(save, save1);
            return Save1ToCfg(save1, desCfg);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Slave2Change(EthercatSlaveDevParam devSlave, ECatSlaveSaveData vSlave)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Module2Change(EthercatSlaveDevParam devSlave, ECatSlaveSaveData vSlave)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SlaveBaseV2(ECatSlaveSaveData vSlave, EthercatSlaveDevParam devSlave)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GeneralMesV2(ECatSlaveSaveData vSlave, EthercatSlaveDevParam devSlave)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void StartupMesV2(ECatSlaveSaveData vSlave, EthercatSlaveDevParam devSlave)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void StartupMesV2(EthercatModuleSaveData vModule, ModuleParam moduleSave)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SmMesV2(ECatSlaveSaveData vSlave, EthercatSlaveDevParam devSlave)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void IOMapMesV2(ECatSlaveSaveData vSlave, EthercatSlaveDevParam devSlave)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void IOMapMesV2(EthercatModuleSaveData vModule, ModuleParam moduleSave)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AllPdoMesV2(ECatSlaveSaveData vSlave, EthercatSlaveDevParam devSlave)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AllPdoMesV2(EthercatModuleSaveData vSlave, ModuleParam devSlave)
        {
        }
    }
}
