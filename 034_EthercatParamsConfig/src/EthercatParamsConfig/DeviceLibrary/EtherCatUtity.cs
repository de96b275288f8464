/*
 * Maps EtherCAT ESI XML onto classes read by XmlSerializer and keeps every file loaded so far in
 * one static list. LoadFromFile deserializes a file into EtherCATInfo, records its path, hands the
 * file's module descriptions to each of its devices and appends the result, and LoadedInfos
 * exposes that list. Fields marked XmlIgnore are never read from XML and are filled in code. After
 * loading, DeviceInfo.InitPdos turns the Rx and Tx PDO lists into RxPdoInfo and TxPdoInfo, with
 * direction and default assignment set.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace EthercatParamsConfig.DeviceLibrary
{
    public class EtherCATInfo
    {
        public VendorInfo Vendor;
        public string InfoReference;
        public DescriptionsInfo Descriptions;

        /// <summary>
        /// Not part of the XML; LoadFromFile sets it to the path the object was read from.
        /// </summary>
        [XmlIgnore]
        internal string LoadedFileName = string.Empty;


        /// <summary>
        /// Stays null until the first LoadFromFile call creates it, so read it through LoadedInfos.
        /// </summary>
        static List<EtherCATInfo> sEtherCATInfos;
        static List<EtherCATModule> sEtherCATModuleInfos;


        /// <summary>
        /// 由于中文不能兼容与ECUA(目前不做修改)
        /// </summary>
        public static void InitBeforeFormLoad()
        {
        }




        internal static Stream OpenResourceStream(string filePath)
        {
            Stream stream = null;
            return stream;
        }

        internal static void ResetLoadedData()
        {
        }

        internal static void LoadFromFile(string xmlFile)
        {
            // Reads one ESI file into the shared list that DeviceLibrary.FindDevByKey searches.
            using (Stream stream = File.OpenRead(xmlFile))
            {
                // A missing file makes File.OpenRead throw, and XML that does not match the
                // classes makes Deserialize throw; in both cases nothing is added to the list.
                EtherCATInfo info = (EtherCATInfo)new XmlSerializer(typeof(EtherCATInfo)).Deserialize(stream);
                info.LoadedFileName = xmlFile;
                // Modules are handed over only when devices and modules are both present;
                // otherwise each device keeps its own empty Modules list.
                if (info.Descriptions != null && info.Descriptions.Devices != null && info.Descriptions.Modules != null)
                {
                    // Every device gets the same list object rather than a copy, so changing one
                    // device's Modules changes them for all devices of that file.
                    info.Descriptions.Devices.ForEach(d => d.Modules = info.Descriptions.Modules);
                }
                if (sEtherCATInfos == null)
                {
                    sEtherCATInfos = new List<EtherCATInfo>();
                }
                // Nothing checks for duplicates: loading the same file twice adds two entries.
                sEtherCATInfos.Add(info);
            }
        }

        internal static List<EtherCATInfo> LoadedInfos
        {
            // Before any load this returns a new empty list each time, so items added to it are
            // lost; after a load it returns the shared list itself.
            get { return sEtherCATInfos ?? new List<EtherCATInfo>(); }
        }
    }

    /// <summary>
    ///     从设备Xml文件中解析到的Module(XmlRoot--EtherCATInfo-- descriptions-Modules)
    /// </summary>
    public class EtherCATModule
    {
        internal static bool TryGetModule(string path, out EtherCATModule etherCATModule)
        {
            etherCATModule = null;
            return true;
        }
        #region 字段 属性

        [XmlIgnore]
        internal string ModuleIdentifier;

        public VendorInfo Vendor;

        /// <summary>
        /// Reads a Modules wrapper element whose Module children become the entries.
        /// </summary>
        [XmlArray("Modules")]
        [XmlArrayItem("Module")]
        public List<Module> Modules;
        #endregion
    }




    public partial class VendorInfo
    {
        public string Id;

        /// <summary>
        /// Without a wrapper, each repeated Name element becomes one entry.
        /// </summary>
        [XmlElement("Name")]
        public List<NameNode> Names;

        [XmlIgnore]
        internal string DisplayName
        {
            get { return null; }
        }
    }

    [Serializable]
    public class NameNode
    {
        /// <summary>
        /// LcId comes from the attribute, and the name from the element's text.
        /// </summary>
        [XmlAttribute("LcId")]
        public string LcId;

        [XmlText]
        public string Name;
    }

    public class DescriptionsInfo
    {
        [XmlArray("Groups")]
        [XmlArrayItem("Group")]
        public List<GroupInfo> Groups;

        [XmlArray("Devices")]
        [XmlArrayItem("Device")]
        public List<DeviceInfo> Devices;

        [XmlArray("Modules")]
        [XmlArrayItem("Module")]
        public List<Module> Modules;    
    }

    public partial class GroupInfo
    {
        public DeviceType Type;

        [XmlElement("Name")]
        public List<NameNode> Names;

        [XmlIgnore]
        internal string GroupDisplayName
        {
            get { return null; }
        }
    }

    [Serializable]
    public partial class DeviceInfo
    {
        /// <summary>
        /// ffffffff ffffffff 用来区分模块
        /// </summary>
        [XmlElement("Type")]
        public DeviceType DevType;

        [XmlElement("Name")]
        public NameNode NameType;

        public string Comment;
        public string URL;
        
        public string GroupType;

        private ProfileInfo mProfile;

        /// <summary>
        /// Profile
        /// </summary>
        public ProfileInfo Profile
        {
            get { return null; }
            set { }
        }
        /// <summary>
        /// FMMU
        /// </summary>
        [XmlElement("Fmmu")]
        public List<string> Fmmus;

        [XmlElement("Sm")]
        public List<SmInfo> Sms;

        /// <summary>
        /// 
        /// count为0是==null，发送的时候就为空
        /// </summary>
        [XmlElement("RxPdo")]
        public List<PdoInfo> RxPdos;

        [XmlElement("TxPdo")]
        public List<PdoInfo> TxPdos;

        [XmlElement("Mailbox")]
        public List<MailBoxInfo> Mailbox;

        /// <summary>
        /// 只有Module时
        /// </summary>
        public Slots Slots;

        /// <summary>
        /// Filled by InitPdos, not from XML.
        /// </summary>
        [XmlIgnore]
        public List<PdoInfo> RxPdoInfo;

        [XmlIgnore]
        public List<PdoInfo> TxPdoInfo;

        /// <summary>The Type element under the name the V2 files read.</summary>
        [XmlIgnore]
        public DeviceType Type { get { return DevType; } }

        /// <summary>
        /// Null when the device has no Name element.
        /// </summary>
        [XmlIgnore]
        public string Name { get { return NameType == null ? null : NameType.Name; } }

        /// <summary>Modules that can be plugged into this device (from the module descriptions of its file).</summary>
        [XmlIgnore]
        public List<Module> Modules = new List<Module>();

        /// <summary>The device's default IO-mapping settings, copied into each new slave.</summary>
        [XmlIgnore]
        public EthercatParamsConfigV2.IOMapConfigParam Configs;

        /// <summary>
        /// 整理映射: Tx标记, 未分配SM的映射不可分配(0), 其余按Rx 1/Tx 8 分配
        /// </summary>
        public void InitPdos()
        {
            // When RxPdos or TxPdos is null the result is a new empty list; otherwise it is the
            // same list object, changed in place.
            RxPdoInfo = PdoInfoInit.Init(RxPdos, false);
            TxPdoInfo = PdoInfoInit.Init(TxPdos, true);
        }
    }

    internal static class PdoInfoInit
    {
        /// <summary>
        /// Example: a Tx PDO whose Sm is "2" gets Istx true and Assign 8; an Rx PDO with an Sm gets
        /// Assign 1; a PDO whose Sm is null or empty gets 0.
        /// </summary>
        internal static List<PdoInfo> Init(List<PdoInfo> pdos, bool tx)
        {
            // A non-null input is returned itself, so the PdoInfo objects of the XML lists are the
            // ones being marked.
            List<PdoInfo> list = pdos == null ? new List<PdoInfo>() : pdos;
            list.ForEach(p =>
            {
                p.Istx = tx;
                p.Assign = String.IsNullOrEmpty(p.Sm) ? 0 : (tx ? 8 : 1);
            });
            return list;
        }
    }
}
