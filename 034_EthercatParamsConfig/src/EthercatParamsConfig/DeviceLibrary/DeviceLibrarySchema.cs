/*
 * XML-serializable descriptions for the device library: a DeviceType identified by revision and
 * product code, and a ProfileInfo holding a channel and the data dictionary. Fields marked
 * XmlIgnore are skipped by XmlSerializer, so they must be set in code.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace EthercatParamsConfig.DeviceLibrary
{
    [Serializable]
    public class DeviceType
    {
        /// <summary>
        /// 版本号
        /// </summary>
        [XmlAttribute("RevisionNo")]
        public string RevisionNo;

        /// <summary>
        /// 产品代码
        /// </summary>
        [XmlAttribute("ProductCode")]
        public string ProductCode;

        /// <summary>
        /// XmlText maps the element's inner text, not an attribute, to the type name.
        /// </summary>
        [XmlText]
        public string TypeName;

        [XmlAttribute("ModuleIdent")]
        public string ModuleIdent;

        /// <summary>How the device's parameter set is allocated (0/2: built from the library, 1/3: none).</summary>
        [XmlIgnore]
        public byte fMallocType;

        /// <summary>
        /// Read-only and XmlIgnore, so it only mirrors TypeName and is never written out a second
        /// time.
        /// </summary>
        [XmlIgnore]
        public string Name { get { return TypeName; } }

        [XmlIgnore]
        internal string Extra { get { return null; } }
    }
}

namespace EthercatParamsConfig.DeviceLibrary
{
    [Serializable]
    public class ProfileInfo
    {
        /// <summary>
        /// Returns true whatever ProfileNo, ChannelInfo and Dictionary hold.
        /// </summary>
        public bool IsEmptyProfile()
        {
            return true;
        }

        public string ProfileNo;

        public ChannelInfo ChannelInfo;

        /// <summary>
        /// 数据字典
        /// </summary>
        [XmlElement("Dictionary")]
        public DictionaryInfo Dictionary;
    }

    [Serializable]
    public class ChannelInfo
    {
        /// <summary>
        /// The channel keeps its own ProfileNo, separate from the profile's field of the same name.
        /// </summary>
        public string ProfileNo;
    }
}
