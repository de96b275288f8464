using System;
using System.Runtime.CompilerServices;
using DataSystem.ModuleConfigData.EthercatMasterConfig; 
using EthercatParamsConfig.DeviceLibrary;
using Ethercat.Enums.DriveTypes;
using Interface.ConfigModule;
using Interface.Common;
using EscRegisterModel;

namespace EthercatParamsConfig.Ctrl
{
    /// <summary>
    /// Copies slave settings in both directions between editing data and saved configuration; the
    /// "Change" methods fill the device from saved data, the "V2" methods fill saved data from the
    /// device.
    /// </summary>
    public class EthercatMasterSaveToCfg
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SlaveBase(EthercatSlaveDevSaveData vSlave,EthercatSlaveDevParam devSlave)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GeneralMes(EthercatSlaveDevSaveData vSlave,EthercatSlaveDevParam devSlave)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void StartupMes(EthercatSlaveDevSaveData vSlave,EthercatSlaveDevParam devSlave)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SmMes(EthercatSlaveDevSaveData vSlave,EthercatSlaveDevParam devSlave)
        {
        }
       
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void IOMapMes(EthercatSlaveDevSaveData vSlave,EthercatSlaveDevParam devSlave)
        {  
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AllPdoMes(EthercatSlaveDevSaveData vSlave,EthercatSlaveDevParam devSlave)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ICfgData Save1ToCfg(ISaveData srcData,ICfgData desCfg)
        {
            // Old-form save: each slave is built from its ESI file by its ids (a "lack of xml" placeholder
            // when none is loaded), then takes the saved identity.
            EthercatMasterSaveData save = srcData as EthercatMasterSaveData;
            if (save == null)
            {
                return null;
            }
            EthercatDevParamsConfigV1 cfg = desCfg as EthercatDevParamsConfigV1 ?? new EthercatDevParamsConfigV1();
            if (cfg.MasterDev == null)
            {
                cfg.MasterDev = new EthercatMasterDevParam();
            }
            cfg.MasterDev.SyncTime = (int)save.m_uCycleTime;
            cfg.SlaveDevs = new EthercatSlaveDevParams();
            foreach (EthercatSlaveDevSaveData vSlave in save.m_EtherCatSave)
            {
                EthercatSlaveDevParam devSlave = EthercatSlaveDevParam.GenerateSlaveDevParam(vSlave.m_Index, (int)vSlave.m_uVenderID,
                    (int)vSlave.m_uProductCode, (int)vSlave.m_uRevisionNo, cfg.MasterDev.SyncTime);
                Slave1Change(devSlave, vSlave);
                Module1Change(devSlave, vSlave);
                cfg.SlaveDevs.Add(devSlave);
            }
            return cfg;
        }

        //首站从界面拿数据(重载)
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Slave1Change(EthercatSlaveDevParam devSlave, EthercatSlaveDevSaveData vSlave)
        {
            // Device identity fields come from the saved record one by one (ids as "#x" hex text, as the ESI
            // files give them); group, type, auto-increment address and EEPROM version have no place here.
            devSlave.DevNum = vSlave.m_Index;
            devSlave.Name = vSlave.m_sName;
            devSlave.VenderID = "#x" + vSlave.m_uVenderID.ToString("X8");
            devSlave.ProductCode = "#x" + vSlave.m_uProductCode.ToString("X8");
            devSlave.RevisionNo = "#x" + vSlave.m_uRevisionNo.ToString("X8");
            devSlave.AliasNum = vSlave.m_bnLabIDAlias;
        }
      
        //首站从界面拿数据(重载)
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Module1Change(EthercatSlaveDevParam devSlave, EthercatSlaveDevSaveData vSlave)
        {
            // General info (description, group, vendor, physical address), the start-mailbox tree node and the
            // mailbox sizes have no place in this slave model or in the save data: nothing to copy.
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void FillAllDataFromDev(EthercatDevParamsConfigV1 obj)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void FillOneSlaveDataFromDev(EthercatSlaveDevParam obj)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ICfgData Save2ToCfg(ISaveData srcData,ICfgData desCfg)
        {
            // V2 save: as Save1ToCfg, with the identity of each ECatSlaveSaveData.
            EthercatMasterSaveDataV2 save = srcData as EthercatMasterSaveDataV2;
            if (save == null)
            {
                return null;
            }
            EthercatDevParamsConfigV1 cfg = desCfg as EthercatDevParamsConfigV1 ?? new EthercatDevParamsConfigV1();
            if (cfg.MasterDev == null)
            {
                cfg.MasterDev = new EthercatMasterDevParam();
            }
            cfg.MasterDev.SyncTime = (int)save.CycleTimeUS;
            cfg.SlaveDevs = new EthercatSlaveDevParams();
            foreach (ECatSlaveSaveData vSlave in save.EtherCatSlaves)
            {
                EthercatSlaveDevParam devSlave = EthercatSlaveDevParam.GenerateSlaveDevParam(vSlave.Order, (int)vSlave.GeneralInfoSave.VenderID,
                    (int)vSlave.GeneralInfoSave.ProductCode, (int)vSlave.GeneralInfoSave.RevisionNo, cfg.MasterDev.SyncTime);
                Slave2Change(devSlave, vSlave);
                Module2Change(devSlave, vSlave);
                cfg.SlaveDevs.Add(devSlave);
            }
            return cfg;
        }

        //首站从界面拿数据
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Slave2Change(EthercatSlaveDevParam devSlave, ECatSlaveSaveData vSlave)
        {
            // Same field copy as Slave1Change, but reading from the ECatSlaveSaveData form of the
            // saved record.
            devSlave.DevNum = vSlave.Order;
            devSlave.Name = vSlave.Name;
            devSlave.VenderID = "#x" + vSlave.GeneralInfoSave.VenderID.ToString("X8");
            devSlave.ProductCode = "#x" + vSlave.GeneralInfoSave.ProductCode.ToString("X8");
            devSlave.RevisionNo = "#x" + vSlave.GeneralInfoSave.RevisionNo.ToString("X8");
            devSlave.AliasNum = vSlave.GeneralInfoSave.NodeAlias;
        }

        //首站从界面拿数据
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Module2Change(EthercatSlaveDevParam devSlave, ECatSlaveSaveData vSlave)
        {
            // General info (description, group, vendor, physical address), the start-mailbox tree node and the
            // mailbox sizes have no place in this slave model or in the save data: nothing to copy.
        }

        //首站基本信息保存到配置函数
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SlaveBaseV2(ECatSlaveSaveData vSlave,EthercatSlaveDevParam devSlave)
        {
            // Reverse of Slave2Change: every identity field is copied from the device back into
            // the saved record (ids read as "#x" hex or decimal text).
            vSlave.Name = devSlave.Name;
            vSlave.Order = devSlave.DevNum;
            vSlave.GeneralInfoSave.VenderID = DeviceLibrary.CheckRules.FromHexUintDec(devSlave.VenderID);
            vSlave.GeneralInfoSave.ProductCode = DeviceLibrary.CheckRules.FromHexUintDec(devSlave.ProductCode);
            vSlave.GeneralInfoSave.RevisionNo = DeviceLibrary.CheckRules.FromHexUintDec(devSlave.RevisionNo);
            vSlave.GeneralInfoSave.NodeAlias = devSlave.AliasNum;
        }

        //首站基本信息保存到配置函数
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GeneralMesV2(ECatSlaveSaveData vSlave,EthercatSlaveDevParam devSlave)
        {
            // General info (description, group, vendor, physical address) has no place in this slave model or in
            // the save data: nothing to copy.
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void StartupMesV2(ECatSlaveSaveData vSlave,EthercatSlaveDevParam devSlave)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SmMesV2(ECatSlaveSaveData vSlave,EthercatSlaveDevParam devSlave)
        {
        }
        
        //首站IO映射保存到配置函数
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void IOMapMesV2(ECatSlaveSaveData vSlave,EthercatSlaveDevParam devSlave)
        {
            // The start-mailbox tree node and the mailbox sizes have no place in this slave model or in the save
            // data: nothing to copy.
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AllPdoMesV2(ECatSlaveSaveData vSlave,EthercatSlaveDevParam devSlave)
        {
        }
    }

    
}
