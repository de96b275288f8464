using System;
using System.Collections.Generic;
using DataSystem.ModuleConfigData.EthercatMasterConfig;
using EthercatParamsConfig.DeviceLibrary;

namespace EthercatParamsConfigV2.Data.Zone
{
    /// <summary>General slave data of the V2 save (copied field by field into the old m_ fields and m_Info).</summary>
    [Serializable]
    public class GeneralInfoSaveV2
    {
        public uint ProductCode;
        public uint RevisionNo;
        public uint VenderID;
        public bool ShowWoringCounter;
        public bool AllowLostFrames;
        public uint BakOptions;
        public uint CurrentOptions;
        public uint ImgOptions;
        public uint MaxPdos;
        public uint QueryOptions;
        public uint NodeAlias;
        public uint TxPDOSize;
        public uint RxPDOSize;
        public uint EEPROMSize;
        public bool StateMachRequestNone;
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
        public string DataType;
    }

    /// <summary>The slave's object dictionary entries and PDOs in the V2 save.</summary>
    [Serializable]
    public class SlaveGeneralInfo
    {
        public List<EntryInfo> Entrys = new List<EntryInfo>();
        public List<PdoInfo> Pdos = new List<PdoInfo>();
    }

    /// <summary>One IO-mapping record of the V2 save.</summary>
    [Serializable]
    public class IOMap
    {
        public bool GetAssign;
        public bool GetDirection;
        public bool GetUnmapped;
        public ushort BitSize;
        public ushort Offset;
        public ushort SmType;
        public string DataName;
        public string Name;
        public int DataType;
        public int[] UnmappedArry;
        public string UnmappedIO;
        public string BitDefine;
        public string Labels;
        public string StrDirection;
        public string DesEntry;
    }
}

namespace EthercatParamsConfigV2.Data.Module
{
    /// <summary>Saved module of a modular slave, V2 form.</summary>
    [Serializable]
    public class EthercatModuleSaveData
    {
        public List<StartUpV2> StartUps = new List<StartUpV2>();
        public List<EthercatParamsConfigV2.Data.Zone.IOMap> IOMaps = new List<EthercatParamsConfigV2.Data.Zone.IOMap>();
    }
}
