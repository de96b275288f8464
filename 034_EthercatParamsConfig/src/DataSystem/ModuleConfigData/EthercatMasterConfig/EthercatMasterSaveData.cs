using System;
using System.Collections.Generic;
using Interface.Common;

namespace DataSystem.ModuleConfigData.EthercatMasterConfig
{
    /// <summary>Saved EtherCAT master, old (V1) form: m_-prefixed fields, one EthercatSlaveDevSaveData per slave.</summary>
    [Serializable]
    public class EthercatMasterSaveData : ISaveData
    {
        public int m_iBaudrate;
        public uint m_uCycleTime;
        public int m_iPriority;
        public uint m_uWarnPortNo;
        public uint m_uErrPortNo;
        public uint m_uWatchDirectorNo;
        public List<bool> m_bbTasks = new List<bool>();
        public List<bool> m_bResTask = new List<bool>();
        public List<EthercatSlaveDevSaveData> m_EtherCatSave = new List<EthercatSlaveDevSaveData>();
    }

    /// <summary>Saved EtherCAT master, newer (V2) form.</summary>
    [Serializable]
    public class EthercatMasterSaveDataV2 : ISaveData
    {
        public int BaudRate;
        public uint CycleTimeUS;
        public int Priority;
        public uint WarnPortNo;
        public uint ErrPortNo;
        public uint WatchDirectorNo;
        public List<bool> TaskSequences = new List<bool>();
        public List<bool> RestartTaskList = new List<bool>();
        public List<ECatSlaveSaveData> EtherCatSlaves = new List<ECatSlaveSaveData>();
    }

    /// <summary>Descriptive slave data kept in the nested m_Info object of the old form.</summary>
    [Serializable]
    public class SlaveInfoSave
    {
        public string A17ImageGroup;
        public string A26ImageGroup;
        public string EsmBoot;
        public string EsmInit;
        public string EsmPreop;
        public string EsmSafeop;
        public string EsmSaveop;
        public string Nad;
        public string Physics;
        public string SerialNo;
        public string E2P24VReg;
        public string E2P12VReg;
        public int BitCount;
        public int BitSize;
        public string TypeDescription;
        public string TypeName;
        public string Type;
    }

    /// <summary>Saved slave, old (V1) form.</summary>
    [Serializable]
    public class EthercatSlaveDevSaveData
    {
        public int m_Index;
        public int m_iNameID;
        public string m_sName;
        public uint m_uProductCode;
        public uint m_uRevisionNo;
        public uint m_uVenderID;
        public bool m_bShowWoringCounter;
        public bool m_bAllowLostFrames;
        public uint m_uBakOptions;
        public uint m_uCurrentOptions;
        public uint m_uImgOptions;
        public uint m_uMaxPdos;
        public uint m_uQueryOptions;
        public uint m_bnLabIDAlias;
        public uint m_uTxPDOSize;
        public uint m_uRxPDOSize;
        public uint m_uEEPROMSize;
        public bool m_bStateMachRequestNone;
        public SlaveInfoSave m_Info = new SlaveInfoSave();
        public List<StartUpSave> m_StartUpSave = new List<StartUpSave>();
        public List<StartUpV2> m_slaveStartUpV2 = new List<StartUpV2>();
        public List<SmSave> m_smSave = new List<SmSave>();
        public List<IOMapSave> m_IOMapData = new List<IOMapSave>();
        public List<EthercatParamsConfigV2.IOMapParam> IO = new List<EthercatParamsConfigV2.IOMapParam>();
        public List<EntryInfoSave> m_EntrySave = new List<EntryInfoSave>();
        public List<PdoInfoSave> PdosTypeRx = new List<PdoInfoSave>();
        public List<PdoInfoSave> PdosTypeTx = new List<PdoInfoSave>();
        public List<bool> m_bFlagTypeRx = new List<bool>();
        public List<bool> m_bFlagTypeTx = new List<bool>();
    }

    /// <summary>Saved module of a modular slave, old (V1) form.</summary>
    [Serializable]
    public class ModuleSave
    {
        public List<StartUpSave> m_StartUpSave = new List<StartUpSave>();
        public List<StartUpV2> m_slaveStartUpV2 = new List<StartUpV2>();
        public List<IOMapSave> m_IOMapData = new List<IOMapSave>();
        public List<EthercatParamsConfigV2.IOMapParam> IO = new List<EthercatParamsConfigV2.IOMapParam>();
    }

    /// <summary>Start-up (CoE init) command, old form.</summary>
    [Serializable]
    public class StartUpSave
    {
        public bool m_bOverride;
        public uint m_uAttribute;
        public uint m_uData;
        public uint m_uId;
        public uint m_uLength;
        public uint m_uRW;
        public uint m_uSdoIndex;
        public uint m_uSdoSubIndex;
    }

    /// <summary>Sync manager of a saved slave: type code, start address, length, control flags and its index.</summary>
    [Serializable]
    public class SmSave
    {
        public string m_strCode;
        public uint m_uEnable;
        public string m_strFlags;
        public uint m_uPDIndex;
        public uint m_uSMLength;
        public uint m_uValid;
        public uint m_uSMStart;
    }

    /// <summary>
    /// Start-up (CoE init) command, newer form: object index and sub-index, value (up to 4 bytes, little-endian) and
    /// its Length in bytes, Id the line to jump to and Attribute the action on failure (0 go on, 1 exit, 2 jump).
    /// </summary>
    [Serializable]
    public class StartUpV2
    {
        public bool Override;
        public uint Attribute;
        public uint Data;
        public uint Id;
        public uint Length;
        public uint RW;
        public uint SdoIndex;
        public uint SdoSubIndex;
    }

    /// <summary>One IO-mapping record, old form.</summary>
    [Serializable]
    public class IOMapSave
    {
        public bool m_bSmAssign;
        public bool m_bbDirection;
        public bool m_bbUnmapped;
        public uint m_uMinBitSize;
        public uint m_uOffset;
        public uint m_uSmType;
        public string m_strDesc;
        public string m_strName;
        public uint m_uDataType;
        public uint m_uUnmappedSize;
        public int[] m_btArrUnmapped;
    }

    /// <summary>Saved object-dictionary entry with its named values.</summary>
    [Serializable]
    public class EntryInfoSave
    {
        public string Index;
        public string SubIndex;
        public int BitLen;
        public string DefaultValue;
        public string Name;
        public uint GroupType;
        public string DataType;
        public string ObjAcess;
        public string UnitType;
        public string UnitTypeName;
        public string StateRead;
        public string MaxVal;
        public string MinVal;
        public List<EntryInfo_ValSave> ValItems = new List<EntryInfo_ValSave>();

        [Serializable]
        public class EntryInfo_ValSave
        {
            public string NameVal;
            public string Value;
        }
    }

    /// <summary>Saved PDO with its entries.</summary>
    [Serializable]
    public class PdoInfoSave
    {
        public uint Index;
        public string Name;
        public string Sync;
        public string Type;
        public List<EntryInfoSave> Entrys = new List<EntryInfoSave>();
    }

    /// <summary>Saved slave, newer (V2) form.</summary>
    [Serializable]
    public class ECatSlaveSaveData
    {
        public int Order;
        public int NameID;
        public string Name;
        public EthercatParamsConfigV2.Data.Zone.GeneralInfoSaveV2 GeneralInfoSave = new EthercatParamsConfigV2.Data.Zone.GeneralInfoSaveV2();
        public EthercatParamsConfigV2.Data.Zone.SlaveGeneralInfo GeneralInfo = new EthercatParamsConfigV2.Data.Zone.SlaveGeneralInfo();
        public List<StartUpV2> StartUps = new List<StartUpV2>();
        public List<SmSave> SMs = new List<SmSave>();
        public List<EthercatParamsConfigV2.Data.Zone.IOMap> IOMaps = new List<EthercatParamsConfigV2.Data.Zone.IOMap>();
    }
}
