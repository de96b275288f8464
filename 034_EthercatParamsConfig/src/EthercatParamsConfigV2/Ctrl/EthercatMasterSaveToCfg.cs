using System;
using System.Collections.Generic;
using System.Linq;
using DataSystem.ModuleConfigData.EthercatMasterConfig;
using EthercatParamsConfigV2.Extension;
using EthercatParamsConfigV2.Data.Module;
using System.Runtime.CompilerServices;
using EthercatParamsConfig.DeviceLibrary;
using Interface.Common;
using Interface.ConfigModule;
namespace EthercatParamsConfigV2.Ctrl
{
    /// <summary>
    /// Converts the older slave save format into runtime device parameters (EthercatSlaveDevParam).
    /// </summary>
    public class EthercatMasterSaveToCfg
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SlaveBase(EthercatSlaveDevSaveData vSlave, EthercatSlaveDevParam devSlave)
        {
            devSlave.General.OrderNo = vSlave.m_strOrderNo;
            devSlave.General.SerialNo = vSlave.m_strSerialNo;
            devSlave.General.PhysAddr = vSlave.m_Info.PhysAddr;
            devSlave.General.Alias = vSlave.m_bnLabIDAlias;
            devSlave.General.AutoIncPhys = vSlave.m_Info.AutoIncPhys;

            devSlave.Watchdog.Busy = vSlave.m_Info.WdBusy;
            devSlave.Watchdog.Pdi = vSlave.m_Info.WdPdi;
            devSlave.Watchdog.Process = vSlave.m_Info.WdProcess;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GeneralMes(EthercatSlaveDevSaveData vSlave, EthercatSlaveDevParam devSlave)
        {
            devSlave.General.A17ImageGroup = vSlave.m_Info.A17ImageGroup;
            devSlave.General.A26ImageGroup = vSlave.m_Info.A26ImageGroup;
            devSlave.General.EsmBoot = vSlave.m_Info.EsmBoot;
            devSlave.General.EsmInit = vSlave.m_Info.EsmInit;
            devSlave.General.EsmPreop = vSlave.m_Info.EsmPreop;
            devSlave.General.EsmSafeop = vSlave.m_Info.EsmSafeop;
            devSlave.General.EsmSaveop = vSlave.m_Info.EsmSaveop;
            devSlave.General.Nad = vSlave.m_Info.Nad;
            devSlave.General.Physics = vSlave.m_Info.Physics;
            devSlave.General.StateMach = vSlave.m_Info.StateMach;
            devSlave.General.Status = vSlave.m_Info.Status;
            devSlave.General.StatusRequest = vSlave.m_Info.StatusRequest;
            devSlave.General.VenderID = vSlave.m_uVenderID;
            devSlave.General.ProductCode = vSlave.m_uProductCode;
            devSlave.General.RevisionNo = vSlave.m_uRevisionNo;

            devSlave.General.E2P24VReg = vSlave.m_Info.E2P24VReg;
            devSlave.General.E2P12VReg = vSlave.m_Info.E2P12VReg;
            devSlave.General.EEPROMSize = vSlave.m_uEEPROMSize;
            // Marks that the general block was restored from a save.
            devSlave.GeneralBak = true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void StartupMes(EthercatSlaveDevSaveData vSlave, EthercatSlaveDevParam devSlave)
        {
            devSlave.StartUps.Clear();
            for (int i = 0; i < vSlave.m_StartUpSave.Count; ++i)
            {
                StartUp startUp = new StartUp
                {
                    Attribute = vSlave.m_StartUpSave[i].m_uAttribute,
                    Comment = vSlave.m_StartUpSave[i].m_strNotes,
                    Complete = vSlave.m_StartUpSave[i].m_strCompleteInfo,
                    Data = vSlave.m_StartUpSave[i].m_uData,
                    Id = vSlave.m_StartUpSave[i].m_uId,
                    Length = vSlave.m_StartUpSave[i].m_uLength,
                    Override = vSlave.m_StartUpSave[i].m_bOverride,
                    RW = vSlave.m_StartUpSave[i].m_uRW,
                    SdoIndex = vSlave.m_StartUpSave[i].m_uSdoIndex,
                    SdoSubIndex = vSlave.m_StartUpSave[i].m_uSdoSubIndex
                };

                devSlave.StartUps.Add(startUp);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SmMes(EthercatSlaveDevSaveData vSlave, EthercatSlaveDevParam devSlave)
        {
            devSlave.SMs.Clear();
            for (int i = 0; i < vSlave.m_smSave.Count; ++i)
            {
                SM sm = new SM
                {
                    Code = vSlave.m_smSave[i].m_strCode,
                    Enable = vSlave.m_smSave[i].m_uEnable == 0 ? false : true,
                    Flags = vSlave.m_smSave[i].m_strFlags,
                    PDIndex = vSlave.m_smSave[i].m_uPDIndex,
                    SMLength = vSlave.m_smSave[i].m_uSMLength & 0xFFFF,
                    Valid = vSlave.m_smSave[i].m_uValid == 0 ? false : true,
                    SMStart = vSlave.m_smSave[i].m_uSMStart,
                };

                devSlave.SMs.Add(sm);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void IOMapMes(EthercatSlaveDevSaveData vSlave, EthercatSlaveDevParam devSlave)
        {
            devSlave.IOMaps.Clear();
            System.Collections.Generic.List<DataSystem.ModuleConfigData.EthercatMasterConfig.IOMapSave> data = vSlave.m_IOMapData;

            for (int i = 0; i < data.Count; ++i)
            {
                IOMapParam ioMap = new IOMapParam
                {
                    BitSize = (int)(data[i].m_uMinBitSize & 0xFF),
                    Offset = (ushort)data[i].m_uOffset,
                    SmType = (ushort)data[i].m_uSmType,
                    UnmappedArry = data[i].m_btArrUnmapped,
                    Direction = data[i].m_bbDirection,
                    Side = DataSystem.ModuleConfigData.EthercatMasterConfig.ProcessSide.Global,
                    DataName = data[i].m_strDesc,
                    Name = data[i].m_strName,
                    DataType = (int)data[i].m_uDataType,
                    Unmapped = data[i].m_bbUnmapped,
                    Assign = data[i].GetAssign
                };

                devSlave.IOMaps.Add(ioMap);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AllPdoMes(EthercatSlaveDevSaveData vSlave, EthercatSlaveDevParam devSlave)
        {
            // Entrys1 receives the full object dictionary; the PDO entry lists are rebuilt
            // separately below.
            devSlave.General.Entrys1.Clear();
            foreach (var item in vSlave.m_EntrySave)
            {
                EntryInfo entryInfo = new EntryInfo
                {
                    BitLen = item.BitLen,
                    DataGroupType = (DataGroupTypeEnum)item.GroupType,
                    DataType = item.DataType,
                    DefaultValue = item.DefaultValue,
                    EntryIndex = item.EntryIndex,
                    Height = item.Height,
                    Index = item.Index,
                    MaxVal = item.MaxVal,
                    MinVal = item.MinVal,
                    Name = item.Name,
                    ObjAcess = item.ObjAcess,
                    SubIndex = item.SubIndex,
                    StateRead = item.StateRead,
                    UnitType = item.UnitType,
                    UnitTypeName = item.UnitTypeName,
                    Width = item.Width
                };

                entryInfo.Val.Clear();

                foreach (var val_item in item.ValItems)
                {
                    entryInfo.Val.Add(new EntryInfo_Val { NameVal = val_item.NameVal, Value = val_item.Value });
                }

                devSlave.General.Entrys1.Add(entryInfo);
            }

            //PdoTypeRx
            devSlave.PdosTypeTx.Clear();
            // Index 0 is read without a check, so PdosTypeRx and PdosTypeTx must each hold at
            // least one item, as PdoChangeV2 ensures.
            PdoInfoSave PdoRx = vSlave.PdosTypeRx[0];
            PdoInfo PdoInfoRx = new PdoInfo
            {
                Index = PdoRx.Index,
                Name = PdoRx.Name,
                Sync = PdoRx.Sync,
                SyncManger = 2,
                Type = PdoRx.Type,
            };

            foreach (var item in PdoRx.Entrys)
            {
                EntryInfo entryInfo = new EntryInfo
                {
                    BitLen = item.BitLen,
                    DataGroupType = (DataGroupTypeEnum)item.GroupType,
                    DataType = item.DataType,
                    DefaultValue = item.DefaultValue,
                    EntryIndex = item.EntryIndex,
                    Height = item.Height,
                    Index = item.Index,
                    MaxVal = item.MaxVal,
                    MinVal = item.MinVal,
                    Name = item.Name,
                    ObjAcess = item.ObjAcess,
                    SubIndex = item.SubIndex,
                    StateRead = item.StateRead,
                    UnitType = item.UnitType,
                    UnitTypeName = item.UnitTypeName,
                    Width = item.Width
                };
                entryInfo.Val.Clear();

                foreach (var val_item in item.ValItems)
                {
                    entryInfo.Val.Add(new EntryInfo_Val { NameVal = val_item.NameVal, Value = val_item.Value });
                }

                PdoInfoRx.Entrys.Add(entryInfo);
            }


            //PdoTypeTx
            devSlave.PdosTypeRx.Clear();
            PdoInfoSave PdoTx = vSlave.PdosTypeTx[0];
            PdoInfo PdoInfoTx = new PdoInfo
            {
                Index = PdoTx.Index,
                Name = PdoTx.Name,
                Sync = PdoTx.Sync,
                SyncManger = 2,
                Type = PdoTx.Type,
            };

            foreach (var item in PdoTx.Entrys)
            {
                EntryInfo entryInfo = new EntryInfo
                {
                    BitLen = item.BitLen,
                    DataGroupType = (DataGroupTypeEnum)item.GroupType,
                    DataType = item.DataType,
                    DefaultValue = item.DefaultValue,
                    EntryIndex = item.EntryIndex,
                    Height = item.Height,
                    Index = item.Index,
                    MaxVal = item.MaxVal,
                    MinVal = item.MinVal,
                    Name = item.Name,
                    ObjAcess = item.ObjAcess,
                    SubIndex = item.SubIndex,
                    StateRead = item.StateRead,
                    UnitType = item.UnitType,
                    UnitTypeName = item.UnitTypeName,
                    Width = item.Width
                };
                entryInfo.Val.Clear();

                foreach (var val_item in item.ValItems)
                {
                    entryInfo.Val.Add(new EntryInfo_Val { NameVal = val_item.NameVal, Value = val_item.Value });
                }

                PdoInfoTx.Entrys.Add(entryInfo);
            }

            // Each list ends with exactly one PDO, because both were cleared above.
            devSlave.PdosTypeTx.Add(PdoInfoTx);
            devSlave.PdosTypeRx.Add(PdoInfoRx);

            // The all-PDO flags are reset after loading.
            devSlave.m_bAllPDFlagRx = false;
            devSlave.m_bAllPDFlagTx = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ICfgData Save1ToCfg(ISaveData srcData, ICfgData desCfg)
        {
            return null;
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
            return null;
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
