using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.Serialization;
using AxisConfiguration.Comm;
using AxisConfiguration.Common;
using AxisConfiguration.AxisCfg;

namespace AxisConfigController.AxisCfg
{
    /// <summary>How a parameter value maps onto a register: value texts to register texts, and the register address.</summary>
    public class ConfigParamMapping
    {
        public Dictionary<string, string> ValueMap = new Dictionary<string, string>();
        public uint Mappingaddress;
    }

    public enum ConfigRegModuleType
    {
        NOUSE,
        AXISCFG
    }

    /// <summary>A configuration register: the module it belongs to, its address and its initial value text.</summary>
    public class ConfigRegData
    {
        public ConfigRegModuleType ModuleType;
        public uint ConfigAddress;
        public string initialvalue;
    }

    /// <summary>Error state of a slave: its global error bits and the configuration unit addresses.</summary>
    public class SlaveConfigState
    {
        public uint iGlobalErrorBits;
        public List<ushort> ConfigUnitAddress = new List<ushort>();
    }

    public partial class ConfigCatalogue
    {
        public List<ConfigRegData> Registers = new List<ConfigRegData>();
        public Dictionary<int, SlaveConfigState> SlaveStates = new Dictionary<int, SlaveConfigState>();
        /// <summary>Name of the device the catalogue was read for.</summary>
        public string DeviceName;
    }

    public static partial class AxisConfigMgr
    {
        /// <summary>Id of the target controller.</summary>
        public static int TargetId;
        /// <summary>Unit kind whose configuration cell is greyed out.</summary>
        public const int GreyedUnitKind = 1;

        public static BaseDataTypes.BaseDataTypes GetBaseDataTypes() => new BaseDataTypes.BaseDataTypes();

        /// <summary>Whether the PDO data of an axis is there.</summary>
        public static bool HasPdo(object pdo) => pdo != null;

        /// <summary>Whether any global error bit is set.</summary>
        public static bool HasGlobalError(uint errorBits) => errorBits != 0;

        /// <summary>Value of a parameter (its address: unit in the high word, item in the low word).</summary>
        public static uint GetRegisterValue(AxisConfig.Config config) => (config.ConfigUnitAddress << 16) | (uint)(config.ConfigItemAddress & 0xFFFF);

        /// <summary>Initial value of a register.</summary>
        public static uint GetRegisterValue(ConfigRegData reg) => ParseRegisterValue(reg.initialvalue);

        /// <summary>Register value of a text (0x-hex or decimal; 0 when none).</summary>
        public static uint ParseRegisterValue(string text)
        {
            if (string.IsNullOrEmpty(text)) return 0;
            if (text.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
                return uint.TryParse(text.Substring(2), NumberStyles.HexNumber, null, out uint h) ? h : 0;
            return uint.TryParse(text, out uint d) ? d : 0;
        }

        public static ushort ParseRegisterWord(string text) => (ushort)ParseRegisterValue(text);

        public static string FormatRegisterValue(uint value) => value.ToString(CultureInfo.InvariantCulture);

        public static string FormatRegisterWord(ushort value) => value.ToString(CultureInfo.InvariantCulture);

        /// <summary>Applies a parameter mapping to a register value (no mapping rule is known here: the value stays).</summary>
        public static void CalculateByParamMapping(ref uint value, ConfigParamMapping mapping)
        {
        }

        public static void CalculateByParamMapping(ref ushort value, ConfigParamMapping mapping)
        {
        }
    }

    [Flags]
    public enum StorageMode
    {
        LocalXml = 1,
        Memory = 2
    }

    public enum UploadFileType
    {
        Single
    }

    public enum IsRealtimeUpload
    {
        Realtime
    }

    /// <summary>The axis configuration stored for the page.</summary>
    public class CurrentAxisConfigInfo
    {
        public static readonly CurrentAxisConfigInfo Singleton = new CurrentAxisConfigInfo();

        public AxisConfigInfo Stored { get; private set; }

        /// <summary>Keeps the configuration.</summary>
        public bool Store(AxisConfigInfo config, StorageMode mode)
        {
            Stored = config;
            return config != null;
        }

        /// <summary>Writes a register value to the target: the D register at the address, through the axis part's PLC hook
        /// (a value wider than 16 bits takes two registers, low word first); once written, the catalogue keeps it.</summary>
        public void WriteRegister(int targetId, int address, string value, ConfigCatalogue catalogue)
        {
            uint number = AxisConfigMgr.ParseRegisterValue(value);
            short[] words = number > 0xFFFF ? new[] { (short)number, (short)(number >> 16) } : new[] { (short)number };
            string err = "no PLC link";
            if (AxisConfigComm.WritePLCRegShort == null || AxisConfigComm.WritePLCRegShort("D" + address, words.Length, words, out err))
            {
                LogUtility.LogInfo("D" + address + " not written: " + err);
                return;
            }
            ConfigRegData reg = catalogue.Registers.Find(r => r.ConfigAddress == (uint)address);
            if (reg != null) reg.initialvalue = value;
        }

        /// <summary>Whether a download to the target is running.</summary>
        public bool IsDownloading() => false;
    }

    /// <summary>Saving and loading of the axis configuration file (AppConfig.exportDirectory: XmlSource\ConfigInfo.xml).</summary>
    public static class FileManager
    {
        static readonly DataContractSerializer serializer = new DataContractSerializer(typeof(AxisConfigInfo));

        public static void Save(UploadFileType type, AxisConfigInfo config)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(AppConfig.exportDirectory));
            using (FileStream file = File.Create(AppConfig.exportDirectory))
                serializer.WriteObject(file, config);
        }

        public static bool TryLoad(out AxisConfigInfo config)
        {
            config = null;
            try
            {
                using (FileStream file = File.OpenRead(AppConfig.exportDirectory))
                    config = (AxisConfigInfo)serializer.ReadObject(file);
            }
            catch (Exception ex) when (ex is IOException || ex is SerializationException)
            {
                LogUtility.LogError(ex);
            }
            return config != null;
        }
    }

    /// <summary>Upload of named parameters to the target. The program has no PLC file transfer to carry it (hollow),
    /// so nothing is uploaded: Upload logs that and reports false.</summary>
    public class ParamUploader
    {
        readonly List<SingleAxisConfigInfo> axes = new List<SingleAxisConfigInfo>();
        readonly string name;

        public ParamUploader(int targetId, string name, IsRealtimeUpload mode)
        {
            this.name = name;
        }

        public void AddAxis(ConfigCatalogue catalogue, SingleAxisConfigInfo axis, List<string> device, AxisConfigInfo config) => axes.Add(axis);

        public bool Upload()
        {
            LogUtility.LogInfo(name + ": " + axes.Count + " axes not uploaded, the PLC file transfer is not available");
            return false;
        }
    }

    /// <summary>The device whose attributes the page shows.</summary>
    public static class ObjAttributes
    {
        public static List<string> Device { get; private set; }

        public static void SetDevice(List<string> device) => Device = device;
    }

    /// <summary>Error flags of the controller, by error code.</summary>
    public static class ControllerErrors
    {
        public static bool[] Flags = new bool[0x10000];
    }

    /// <summary>A PDO unit of the axis page: its addresses, tool tip and configuration items.</summary>
    public class PdoUnitInfo
    {
        public string BoROtrwcM;
        public string UnitChAddress;
        public uint UnitSubAddress;
        public List<uint> ConfigItemList = new List<uint>();
        public string rShdXeccU;
        public int Kind;
        public string Name;
        public string Value;
        public string Unit;

        public void SetName(string text) => Name = text;
        public void SetValue(string text) => Value = text;
        public void SetUnit(string text) => Unit = text;
        public int GetKind() => Kind;
    }
}

namespace AxisConfiguration.Ctrl
{
    /// <summary>Controller of the axis configuration page.</summary>
    public class AxisConfigCtrl : IDisposable
    {
        public void Dispose()
        {
        }
    }
}

namespace AxisConfiguration.AxisCfg
{
    [Serializable]
    public partial class AxisConfigInfo
    {
        string singleName;
        bool hasChange;

        internal List<SingleAxisConfigInfo> SingleAxisCfg = new List<SingleAxisConfigInfo>();
        internal SingleNetConfigInfo SingleNetCfg = new SingleNetConfigInfo();
        internal List<AxisConfigController.AxisCfg.PdoUnitInfo> pdoUnitList = new List<AxisConfigController.AxisCfg.PdoUnitInfo>();

        internal SingleAxisConfigInfo this[int index] => SingleAxisCfg[index];

        /// <summary>Builds the PDO units of the first axis from the PDO configuration.</summary>
        internal void LoadPdoUnits(Dictionary<int, List<PdoBaseInfo>> pdoConfig)
        {
            pdoUnitList = new List<AxisConfigController.AxisCfg.PdoUnitInfo>();
            if (pdoConfig != null)
                foreach (KeyValuePair<int, List<PdoBaseInfo>> entry in pdoConfig)
                    pdoUnitList.Add(new AxisConfigController.AxisCfg.PdoUnitInfo { UnitChAddress = entry.Key.ToString(), UnitSubAddress = (uint)entry.Key });
            if (SingleAxisCfg.Count > 0) SingleAxisCfg[0].PdoInfo.PdoUnitList = pdoUnitList;
        }

        /// <summary>Takes the PDO units of the (loaded) first axis as the page's units.</summary>
        internal void LoadPdoUnits() => TakeFirstAxisUnits();

        internal void Setname(string name) => singleName = name;
        internal string Singlename() => singleName;
        internal bool HasChange() => hasChange;
        internal void Ishaschange(bool value) => hasChange = value;

        /// <summary>Value text of a configuration name.</summary>
        internal object GetValueText(string name) => pdoUnitList.Find(u => u.Name == name)?.Value;

        internal List<string> GetUnitAddresses() => pdoUnitList.ConvertAll(u => u.UnitChAddress);

        /// <summary>Takes the units of the first axis as the page's units.</summary>
        internal void TakeFirstAxisUnits()
        {
            if (SingleAxisCfg.Count > 0 && SingleAxisCfg[0].PdoInfo.PdoUnitList != null) pdoUnitList = SingleAxisCfg[0].PdoInfo.PdoUnitList;
        }
    }

    [Serializable]
    public class SingleNetConfigInfo
    {
        internal int Slaveid;
    }

    [Serializable]
    public class PdoUnitListInfo
    {
        internal List<AxisConfigController.AxisCfg.PdoUnitInfo> PdoUnitList = new List<AxisConfigController.AxisCfg.PdoUnitInfo>();
    }

    [Serializable]
    public partial class SingleAxisConfigInfo
    {
        internal object Pdo;
        internal List<string> Device = new List<string>();
        internal string devicename;
        internal PdoUnitListInfo PdoInfo = new PdoUnitListInfo();

        /// <summary>Name of the axis' configuration rows.</summary>
        internal string GetRowName() => AxisName;
    }
}
