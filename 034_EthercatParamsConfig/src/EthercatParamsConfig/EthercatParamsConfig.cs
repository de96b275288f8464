/*
 * Holds serializable parameter objects for an EtherCAT master and its slaves, plus two ICfgData
 * payloads that each carry raw bytes and a ResponseResult. EthercatDevParamsConfigV1 and
 * EthercatDevParams each pair one master parameter set with a list of slave parameter sets. A
 * slave's sections are built from an ESI device description. GenerateSlaveDevParam looks up the
 * ESI file by ids and either builds the full slave or falls back to an id-only placeholder. Device
 * and DeviceExtra are kept out of XML, so Clone reattaches them by reference.
 */
using System;
using System.Collections.Generic;
using Interface.ConfigModule;
using System.Xml.Serialization;
using EthercatParamsConfig.DeviceLibrary;
using System.Windows.Forms;
using Interface;
using System.Runtime.CompilerServices;
using Config;
using EthercatParamsConfig.EthDataRW;

namespace EthercatParamsConfig
{
    /// <summary>
    /// Carries a raw byte payload together with the ResponseResult slot; DataType and DataVersion
    /// both report 0.
    /// </summary>
    public class EthercatMasterCoeClearErrConfig : ICfgData
    {  

        public byte[] data;
        public ResponseResult resResult;

        public ushort DataType
        {
            get { return 0; }
        }
        public ushort DataVersion
        {
            get { return 0; }
        }
    }

    /// <summary>
    /// Same shape as the clear-error payload: raw bytes, a result slot, and type and version 0.
    /// </summary>
    public class EthercatMasterActiveConfig : ICfgData
    {
        public byte[] data;
        public ResponseResult resResult;
        public ushort DataType
        {
            get { return 0; }
        }
        public ushort DataVersion
        {
            get { return 0; }
        }

    }

    [Serializable]
    public class EthercatDevParamsConfigV1 : ICfgData
    {
        /// <summary>
        /// Master-wide settings such as sync cycle, alias addressing and the grouped timeouts.
        /// </summary>
        public EthercatMasterDevParam MasterDev;
        /// <summary>
        /// Slaves in list order; each entry carries its own station number in DevNum.
        /// </summary>
        public EthercatSlaveDevParams SlaveDevs;

        #region 判断对应数据是否有变化
        internal void SetChanged(bool a)
        {
        }
        internal void ProcessSlaveList(EthercatSlaveDevParams a)
        {
        }
        internal void ResetState()
        {
        }
        public static bool IsEqual(List<string> etherCATData1, List<string> etherCATData2)
        {
           return true;
        }

        public static List<string> GetCurrentFormEtherCATData(EthercatDevParamsConfigV1 devparas)
        {
            return null;
        }

        #endregion

        public static void InitSpecialItemsInDevParams(EthercatDevParamsConfigV1 devParams, bool showErr = true)
        {
        }
        public EthercatDevParamsConfigV1()
        {            
        }
        public ushort DataType
        {
            get { return 0; }
        }
        public ushort DataVersion
        {
            get { return 0; }
        }
    }

    [Serializable]
    public class EthercatDevParams
    {
        public EthercatMasterDevParam MasterDev;
        public EthercatSlaveDevParams SlaveDevs;
        public static bool IsEqual(List<string> etherCATData1, List<string> etherCATData2)
        {
            return true;
        }
        public static void InitSpecialItemsInDevParams(EthercatDevParams devParams)
        {          
        }        
    }

    /// <summary>
    /// 总线主站参数
    /// </summary>
    [Serializable]
    public class EthercatMasterDevParam
    {
        /// <summary>
        /// 同步时间周期
        /// </summary>
        public Int32 SyncTime;        
        /// <summary>
        /// 建议默認false
        /// </summary>
        public bool AddressingByalias;
        public bool IsAutoAddRegCommnet;

        public GeneralTimeOut GeneralTimeout;
    }


    /// <summary>
    /// 表示批量设置的时间
    /// </summary>
    [Serializable]
    public partial class GeneralTimeOut
    {
        /// <summary>
        /// 参数下载超时时间
        /// </summary>
        public int DownloadTimeout;

        /// <summary>
        /// 参数上传
        /// </summary>
        public int UploadTimeout;

        /// <summary>
        /// 参数激活
        /// </summary>
        public int ActiveTimeout;

        /// <summary>
        /// 从站转到OP状态的超时时间
        /// </summary>
        public int COETimeout;

        public int ScanTimeout;

        public int ESCTimeout;
    }

    /// <summary>
    /// 总线从站集合
    /// </summary>
    [Serializable]
    public partial class EthercatSlaveDevParams : List<EthercatSlaveDevParam>
    {
    }

    /// <summary>
    /// 总线从站参数
    /// </summary>
    [Serializable]
    public class EthercatSlaveDevParam
    {
        /// <summary>
        /// Station number; the constructors taking a station id copy it here.
        /// </summary>
        public int DevNum;
        /// <summary>
        /// The AliasParam constant below holds this field's name as the register comment key.
        /// </summary>
        public uint AliasNum;
        public UInt16 FuncMappingNum; //功能模组映射DO轴号 
        public UInt16 FuncModeule;    //功能模块 bit 0 - 直接部位 bit1-操作确认 bit2-手轮 bit3- 自动换刀 bit4凸轮机构 bit5急停 ...       
        public string Name;
        /// <summary>
        /// Vendor id as text; the id-only constructor writes it as unsigned decimal.
        /// </summary>
        public string VenderID;
        public string ProductCode;
        public string RevisionNo;
        public GeneralParams GeneralParams;
        public SmParams SmParams;
        public AllPdoParams AllPdoParams;
        public StartupParams StartupParams;
        public IOMapParams IOMapParams;
        public IOMapConfigParam IOMapConfigParam;
        public ModuleParams ModuleParams;
        /// <summary>
        /// Excluded from XML, so a deserialized slave has no Device until one is assigned, and
        /// FastDictInfo then yields an empty dictionary.
        /// </summary>
        [XmlIgnore]
        internal DeviceInfo Device;
        [XmlIgnore]
        internal DataTypeRef DeviceExtra;
        public EthercatSlaveDevParam()
        {
        }

        /// <summary>
        /// Register comment key of the station alias parameter.
        /// </summary>
        public const string AliasParam = "AliasNum";

        /// <summary>
        /// The device's object dictionary with its lookup maps (an empty one when the device has none).
        /// </summary>
        [XmlIgnore]
        public FastDictionaryInfo FastDictInfo
        {
            get
            {
                // Each link is checked because a placeholder slave or a device without a profile
                // has no dictionary.
                DictionaryInfo dict = Device != null && Device.Profile != null ? Device.Profile.Dictionary : null;
                if (dict == null || dict.DataTypes == null || dict.Objects == null)
                {
                    // Substitutes empty lists so FastDictionaryInfo never receives null
                    // collections.
                    dict = new DictionaryInfo() { DataTypes = new List<DataTypeInfo>(), Objects = new List<ObjectInfo>() };
                }
                // A new lookup object is built on every read, so callers that use it repeatedly
                // should keep their own reference.
                return new FastDictionaryInfo(dict);
            }
        }

        public EthercatSlaveDevParam Clone()
        {
            // Device and DeviceExtra are XmlIgnore fields, so they are copied across by reference
            // after the general clone; both objects then share one device description.
            EthercatSlaveDevParam copy = Utils.Clone(this);
            copy.Device = this.Device;
            copy.DeviceExtra = this.DeviceExtra;
            return copy;
        }

        /// <summary>
        /// A slave built from the first device of an ESI file, with the device's default settings.
        /// </summary>
        public EthercatSlaveDevParam(int stationID, EtherCATInfo info, int syncTime)
            : this(stationID, info.Vendor.Id, info.Descriptions.Devices[0])
        {
            // Must follow the chained constructor, which creates GeneralParams; integer division
            // gives a sync time of 1000000 → 500000, and 1001 → 500.
            GeneralParams.ShiftTime = syncTime / 2;
        }

        public EthercatSlaveDevParam(int stationID, string VendorId, DeviceInfo info)
        {
            DevNum = stationID;
            Device = info;
            Name = info.Name;
            VenderID = VendorId;
            // Product code and revision are taken from the device type as given, without
            // reformatting.
            ProductCode = info.DevType.ProductCode;
            RevisionNo = info.DevType.RevisionNo;
            GeneralParams = new GeneralParams();
            // A device without sync manager entries gets an empty SmParams rather than null.
            SmParams = info.Sms == null ? new SmParams() : new SmParams(info.Sms);
            AllPdoParams = new AllPdoParams(info, true);
            StartupParams = new StartupParams();
            IOMapParams = new IOMapParams();
            IOMapConfigParam = new IOMapConfigParam();
            // Every parameter section is created here, so slaves built this way never hold null
            // sections.
            ModuleParams = new ModuleParams();
        }
        /// <summary>
        /// Sets only the three ids; Name, DevNum and every parameter section stay at their
        /// defaults.
        /// </summary>
        public EthercatSlaveDevParam(uint vendorId, uint produceCode, uint revisionN)
        {
            VenderID = vendorId.ToString();
            ProductCode = produceCode.ToString();
            RevisionNo = revisionN.ToString();
        }
        /// <summary>
        /// The slave of the ESI file matching the ids, or a placeholder named "lack of xml:..." keeping the ids as
        /// decimal text when no file matches.
        /// </summary>
        public static EthercatSlaveDevParam GenerateSlaveDevParam(int stationID, int vendorId, int produceCode, int revisionNo, int syncTime)
        {
            // Matches on vendor id, product code and revision number together.
            EtherCATInfo info = EtherCATInfo.Find(vendorId, produceCode, revisionNo);
            if (info != null)
            {
                return new EthercatSlaveDevParam(stationID, info, syncTime);
            }
            // The signed ids are cast to uint, so a vendor id of -1 is stored as "4294967295"
            // while the name below still shows -1.
            EthercatSlaveDevParam dev = new EthercatSlaveDevParam((uint)vendorId, (uint)produceCode, (uint)revisionNo);
            dev.DevNum = stationID;
            // Keeps the ids readable in the slave name so a missing ESI file can be identified.
            dev.Name = String.Format("lack of xml:VendorId:{0} ProductCode:{1} RevisionNo:{2}", vendorId, produceCode, revisionNo);
            return dev;
        }
        public static void InitSpecialItemsInDevParam(EthercatSlaveDevParam devParam)
        {
        }

        public bool IsPeltaRoDevice()
        {
            return true;
        }

        public int GetDeviceType()
        {         
            return 0;
        }
        
    }

    /// <summary>
    /// 从站基本参数
    /// </summary>
    [Serializable]
    public class GeneralParams
    {
        /// <summary>
        /// 0，无WatchDog; 其他实现WatchDog
        /// </summary>
        public Int32 SmWatchDog;
        /// <summary>
        /// 输出偏移时间（ns）
        /// </summary>
        public Int32 ShiftTime;
        /// <summary>
        /// 如果为真，那么整个slave的配制将被重写
        /// </summary>
        public bool ExpertConfig;

    }
}
