using System;
using System.Collections.Generic;
using System.Linq;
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
            LoadStartups(devSlave, vSlave.m_StartUpSave.Select(s => new StartUpV2 { SdoIndex = s.m_uSdoIndex, SdoSubIndex = s.m_uSdoSubIndex,
                Data = s.m_uData, Length = s.m_uLength, Id = s.m_uId, Attribute = s.m_uAttribute }), SavedEntries(vSlave.m_EntrySave));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SmMes(EthercatSlaveDevSaveData vSlave,EthercatSlaveDevParam devSlave)
        {
            LoadSms(devSlave, vSlave.m_smSave);
        }
       
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void IOMapMes(EthercatSlaveDevSaveData vSlave,EthercatSlaveDevParam devSlave)
        {  
            LoadIOMaps(devSlave, vSlave.IO.Select(m => new KeyValuePair<string, string>(m.DesEntry, m.DataName)), SavedEntries(vSlave.m_EntrySave));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AllPdoMes(EthercatSlaveDevSaveData vSlave,EthercatSlaveDevParam devSlave)
        {
            // The old form keeps the assigned Rx ("Input") and Tx ("OutPut") PDO, without its sync manager.
            LoadPdos(devSlave, vSlave.PdosTypeRx.Concat(vSlave.PdosTypeTx).Select(p => new DeviceLibrary.PdoInfo { Index = p.Index, Name = p.Name,
                Sync = p.Sync, Type = p.Type, Sm = p.Type == "OutPut" ? "3" : "2", Entrys = SavedEntries(p.Entrys) }).ToList());
        }

        private static List<DeviceLibrary.EntryInfo> SavedEntries(List<EntryInfoSave> entries)
        {
            return entries.ConvertAll(e => new DeviceLibrary.EntryInfo { Index = e.Index, SubIndex = e.SubIndex, BitLen = e.BitLen, Name = e.Name, DataType = e.DataType });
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
                SmMes(vSlave, devSlave);
                AllPdoMes(vSlave, devSlave);
                StartupMes(vSlave, devSlave);
                IOMapMes(vSlave, devSlave);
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
            // mailbox sizes have no place in this slave model: nothing to copy. The settings come through
            // SmMes, AllPdoMes, StartupMes and IOMapMes.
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
            // General info (description, group, vendor, physical address) and the mailbox sizes have no place in
            // this slave model. The settings: sync managers, PDOs, start-ups and IO maps, whose object entries
            // are the saved dictionary entries (GeneralInfo.Entrys).
            LoadSms(devSlave, vSlave.SMs);
            LoadPdos(devSlave, vSlave.GeneralInfo.Pdos);
            LoadStartups(devSlave, vSlave.StartUps, vSlave.GeneralInfo.Entrys);
            LoadIOMaps(devSlave, vSlave.IOMaps.Select(m => new KeyValuePair<string, string>(m.DesEntry, m.DataName)), vSlave.GeneralInfo.Entrys);
        }

        // Saved sync managers over the device's own (whose min/max sizes stay).
        private static void LoadSms(EthercatSlaveDevParam devSlave, List<SmSave> sms)
        {
            SmParams device = devSlave.SmParams ?? new SmParams();
            devSlave.SmParams = new SmParams(sms.Select((s, i) => new SmInfo { Name = s.m_strCode, StartAddress = "#x" + s.m_uSMStart.ToString("X4"),
                DefaultSize = (int)(s.m_uSMLength & 0xFFFF), ControlByte = s.m_strFlags, Enable = (int)s.m_uEnable,
                MinSize = i < device.Count ? device[i].MinSize : 0, MaxSize = i < device.Count ? device[i].MaxSize : 0 }));
        }

        // Saved PDOs ("Input" = Rx, "OutPut" = Tx) replace the device's defaults; a PDO the device has keeps its Mandatory.
        private static void LoadPdos(EthercatSlaveDevParam devSlave, List<DeviceLibrary.PdoInfo> pdos)
        {
            AllPdoParams device = devSlave.AllPdoParams ?? new AllPdoParams { RxPdos = new PdoParams(), TxPdos = new PdoParams() };
            Func<string, PdoParams> pick = type => new PdoParams(pdos.Where(p => p.Type == type).Select(p => new PdoInfo
            {
                Index = p.IndexText, Name = p.Name, Sm = p.Sm, Excludes = new List<string>(p.ExcludePdos ?? new List<string>()),
                Entrys = p.Entrys.ConvertAll(ToEntry),
                Mandatory = device.RxPdos.Concat(device.TxPdos).Where(d => d.Index == p.IndexText).Select(d => d.Mandatory).FirstOrDefault()
            }));
            devSlave.AllPdoParams = new AllPdoParams { RxPdos = pick("Input"), TxPdos = pick("OutPut") };
        }

        private static void LoadStartups(EthercatSlaveDevParam devSlave, IEnumerable<StartUpV2> startUps, List<DeviceLibrary.EntryInfo> entries)
        {
            devSlave.StartupParams = new StartupParams();
            foreach (StartUpV2 s in startUps)
            {
                EntryInfo entry = FindEntry(entries, "#x" + s.SdoIndex.ToString("X4"), (int)s.SdoSubIndex);
                byte[] val = BitConverter.GetBytes(s.Data).Take((int)Math.Min(4u, s.Length)).ToArray();
                devSlave.StartupParams.Add(new StartupParam { Entry = entry, DataVal = val, Value = EntryInfo_Val.ByteArrayToVal(val, entry.DataType),
                    LineNum = (int)s.Id, FailureThenExit = s.Attribute == 1, FailureThenJumpLine = s.Attribute == 2 });
            }
        }

        // Each IO map as (entry "index:sub-index", register address); one saved without its entry (by the V2
        // model, as a process-image offset) has no place in this model.
        private static void LoadIOMaps(EthercatSlaveDevParam devSlave, IEnumerable<KeyValuePair<string, string>> maps, List<DeviceLibrary.EntryInfo> entries)
        {
            devSlave.IOMapParams = new IOMapParams();
            foreach (KeyValuePair<string, string> m in maps.Where(x => x.Key != null && x.Key.Contains(":")))
            {
                string[] key = m.Key.Split(':');
                EntryInfo entry = FindEntry(entries, key[0], Convert.ToInt32(key[1]));
                devSlave.IOMapParams.Add(new IOMapParam { MainIndex = entry.Index, SubIndex = entry.SubInx, Addr = m.Value, Entry = entry });
            }
        }

        private static EntryInfo FindEntry(List<DeviceLibrary.EntryInfo> entries, string index, int subIndex)
        {
            DeviceLibrary.EntryInfo e = entries.Find(x => CheckRules.IndexToIntVal(x.Index) == CheckRules.IndexToIntVal(index) && CheckRules.SubIndexToIntVal(x.SubIndex) == subIndex);
            return e == null ? new EntryInfo { Index = index, SubInx = subIndex } : ToEntry(e);
        }

        private static EntryInfo ToEntry(DeviceLibrary.EntryInfo e)
        {
            return new EntryInfo { Index = e.Index, SubIndex = e.SubIndex, BitLen = e.BitLen, Name = e.Name, DataType = e.DataType, Comment = e.Comment };
        }

        private static DeviceLibrary.EntryInfo ToSave(EntryInfo e)
        {
            return new DeviceLibrary.EntryInfo { Index = e.Index, SubIndex = e.SubIndex, BitLen = e.BitLen, Name = e.Name, DataType = e.DataType, Comment = e.Comment };
        }

        // An entry the settings refer to goes once into the saved dictionary entries.
        private static void SaveEntry(ECatSlaveSaveData vSlave, EntryInfo e)
        {
            if (e != null && !vSlave.GeneralInfo.Entrys.Exists(x => x.Index == e.Index && x.SubIndex == e.SubIndex))
                vSlave.GeneralInfo.Entrys.Add(ToSave(e));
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
            // General info (description, group, vendor, physical address) has no place in this slave model: nothing
            // to copy.
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void StartupMesV2(ECatSlaveSaveData vSlave,EthercatSlaveDevParam devSlave)
        {
            // The value as the download writes it (from its text, up to 4 bytes), the jump line and the failure action.
            vSlave.StartUps.Clear();
            foreach (StartupParam sp in devSlave.StartupParams ?? new StartupParams())
            {
                byte[] val = EntryInfo_Val.ValToByteArray(sp.Value, sp.DataType);
                byte[] data = new byte[4];
                Array.Copy(val, data, Math.Min(4, val.Length));
                vSlave.StartUps.Add(new StartUpV2 { SdoIndex = (uint)CheckRules.IndexToIntVal(sp.MainIndex), SdoSubIndex = (uint)sp.SubIndex,
                    Data = BitConverter.ToUInt32(data, 0), Length = (uint)Math.Min(4, val.Length), Id = (uint)sp.LineNum,
                    Attribute = sp.FailureThenExit ? 1u : sp.FailureThenJumpLine ? 2u : 0u });
                SaveEntry(vSlave, sp.Entry);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SmMesV2(ECatSlaveSaveData vSlave,EthercatSlaveDevParam devSlave)
        {
            vSlave.SMs.Clear();
            List<SmInfo> sms = devSlave.SmParams ?? new SmParams();
            for (int i = 0; i < sms.Count; i++)
            {
                vSlave.SMs.Add(new SmSave { m_strCode = sms[i].Name, m_uSMStart = sms[i].StartAddress == null ? 0 : (uint)CheckRules.ToIntVal(sms[i].StartAddress),
                    m_uSMLength = (uint)sms[i].DefaultSize, m_strFlags = sms[i].ControlByte, m_uEnable = (uint)sms[i].Enable, m_uPDIndex = (uint)i, m_uValid = 1 });
            }
        }
        
        //首站IO映射保存到配置函数
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void IOMapMesV2(ECatSlaveSaveData vSlave,EthercatSlaveDevParam devSlave)
        {
            // Each mapped entry ("index:sub-index") with its register address; the mailbox sizes have no place here.
            vSlave.IOMaps.Clear();
            foreach (IOMapParam m in devSlave.IOMapParams ?? new IOMapParams())
            {
                vSlave.IOMaps.Add(new EthercatParamsConfigV2.Data.Zone.IOMap { DesEntry = m.MainIndex + ":" + m.SubIndex, DataName = m.Addr,
                    Name = m.Entry == null ? null : m.Entry.Name, BitSize = (ushort)(m.Entry == null ? 0 : m.Entry.BitLen), UnmappedArry = new int[0] });
                SaveEntry(vSlave, m.Entry);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AllPdoMesV2(ECatSlaveSaveData vSlave,EthercatSlaveDevParam devSlave)
        {
            // Rx PDOs as "Input" and Tx PDOs as "OutPut", the types the V2 conversion (EthercatMasterChange) reads.
            vSlave.GeneralInfo.Pdos.Clear();
            AllPdoParams all = devSlave.AllPdoParams ?? new AllPdoParams();
            foreach (PdoInfo p in all.RxPdos ?? new PdoParams())
                vSlave.GeneralInfo.Pdos.Add(ToSave(p, "Input"));
            foreach (PdoInfo p in all.TxPdos ?? new PdoParams())
                vSlave.GeneralInfo.Pdos.Add(ToSave(p, "OutPut"));
        }

        private static DeviceLibrary.PdoInfo ToSave(PdoInfo p, string type)
        {
            return new DeviceLibrary.PdoInfo { IndexText = p.Index, Name = p.Name, Sm = p.Sm, Type = type, Istx = type == "OutPut",
                ExcludePdos = new List<string>(p.Excludes ?? new List<string>()), Entrys = (p.Entrys ?? new List<EntryInfo>()).ConvertAll(ToSave) };
        }
    }

    
}
