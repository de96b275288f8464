using System;
using System.Collections.Generic;

namespace UtilityModule
{
    /// <summary>Control algorithms an object can carry; RetainPdo: the object keeps two retained PDOs beside its main one.</summary>
    public enum CtlAlgorithm
    {
        RetainPdo
    }
}

namespace UtilityModule.CanOpenEds
{
    /// <summary>EDS data type codes (CiA 301 object dictionary data types).</summary>
    public enum EdsDataTypeEnum : uint
    {
        EdsBoolean = 1,
        EdsInteger8 = 2,
        EdsInteger16 = 3,
        EdsInteger32 = 4,
        EdsUnsigned8 = 5,
        EdsUnsigned16 = 6,
        EdsUnsigned32 = 7,
        EdsReal32 = 8,
        EdsVisibleString = 9
    }

    /// <summary>One object (or sub-object) of an EDS object dictionary.</summary>
    [Serializable]
    public class EdsObjectInfo
    {
        public uint Index;
        public byte SubIndex;
        public string ParameterName;
        public uint DataType;
        public uint DefValue;
        public int ObjectType;
        public int SubObjectNum;
        /// <summary>1: read only.</summary>
        public int AccessType;
    }

    /// <summary>A parsed EDS file: its objects.</summary>
    [Serializable]
    public class EDS
    {
        public List<EdsObjectInfo> EDSParam = new List<EdsObjectInfo>();
    }

    /// <summary>An object mapped into a PDO.</summary>
    [Serializable]
    public class PdoMapObj
    {
        public uint Index;
        public byte SubIndex;
        public byte BitLength;
        public string Name;

        /// <summary>The mapping entry value as written to the device: index(16) sub-index(8) length(8).</summary>
        public uint MappingValue => (Index << 16) | ((uint)SubIndex << 8) | BitLength;
    }

    /// <summary>The mapping parameter of a PDO (0x1600/0x1A00 objects): its mapped objects.</summary>
    [Serializable]
    public class PdoMapPara
    {
        public uint Index;
        public List<PdoMapObj> MapObjects = new List<PdoMapObj>();

        public PdoMapObj GetMapObject(uint subIndex) => subIndex < MapObjects.Count ? MapObjects[(int)subIndex] : null;
    }

    /// <summary>The communication parameter of a PDO (0x1400/0x1800 objects).</summary>
    [Serializable]
    public class PdoCommPara
    {
        /// <summary>PDO number, from 1.</summary>
        public uint Index;
        /// <summary>true: RPDO, false: TPDO.</summary>
        public bool PdoType;
        public bool IsAsynMode;
        public uint CobId;
        public byte TransType;
        public ushort InhibitTime;
        public ushort EventTimer;
        public PdoMapPara MapPara = new PdoMapPara();

        public PdoMapObj GetMapObject(uint subIndex) => MapPara?.GetMapObject(subIndex);
    }

    /// <summary>Identity of a device and its EDS.</summary>
    [Serializable]
    public class DeviceInfo
    {
        public string DeviceName;
        public string Vendor;
        public uint VendorId;
        public uint ProductCode;
        public string EdsFilePath;
        public EDS Eds;
    }

    /// <summary>COB-IDs a device keeps for its PDOs.</summary>
    [Serializable]
    public class SysProtectInfo
    {
        public List<uint> CobIds = new List<uint>();
    }
}
