/*
 * Describes a device object dictionary as plain classes that XmlSerializer fills by element and
 * attribute name: DataTypeInfo for type definitions, ObjectInfo for objects and SmInfo for Sm
 * elements. A data type may carry repeated SubItem elements, an ArrayInfo and repeated EnumInfo
 * elements. An object keeps its defaults in ObjectValInfo, whose SubItem children each hold
 * another ObjectValInfo, so defaults nest as a tree. Fields marked XmlIgnore are never read from
 * XML and keep their default values until other code assigns them.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Models.Storage;

namespace Oscilloscope
{
    /// <summary>
    /// DataTypeInfo配置Dictionary用到的
    /// </summary>
    [Serializable]
    [XmlType("DataType")]
    public class DataTypeInfo
    {
        public string Name;
        /// <summary>
        /// Width in bits; Size rounds it up to whole bytes, so 1 gives 1, 8 gives 1 and 12 gives
        /// (12 + 7) / 8 = 2.
        /// </summary>
        public int BitSize;
        /// <summary>
        /// 在DataType节中，SubItem是可选项
        /// </summary>
        [XmlElement("SubItem")]
        public List<SubItemInfo> SubItems;
        public string BaseType;
        public ArrayInfo ArrayInfo;
        /// <summary>
        /// Each EnumInfo element directly under the type adds one entry, with its Text child read
        /// into TextNode and Enum read as a 64-bit integer.
        /// </summary>
        [XmlElement("EnumInfo")]
        public List<EnumInfo> EnumInfo;
        /// <summary>
        /// Size in whole bytes.
        /// </summary>
        [XmlIgnore]
        public int Size { get { return (BitSize + 7) / 8; } }

        internal bool IsSupported()
        {
            return true;
        }

        internal bool IsDefined()
        {
            return true;
        }

        internal bool IsFixedSize()
        {
            return true;
        }

        internal bool IsSigned()
        {
            return true;
        }

        internal bool IsReadable()
        {
            return true;
        }

        internal bool IsWritable()
        {
            return true;
        }
    }
    [Serializable]
    public class SubItemInfo
    {
        /// <summary>
        /// This property is get-only, so XmlSerializer does not fill it; the text of the SubIdx
        /// element is kept in the SubIdx string.
        /// </summary>
        public int SubIndex { get; }
        public string SubIdx;
        public string Name;
        public string Type;
        public int BitSize;
        /// <summary>
        /// 在xml文档中，这个字段只出现在第二层，sdo中，作为总体配置dic使用
        /// </summary>
        public int BitOffs;
        [XmlElement("Flags")]
        public FlagsInfo Flags;
        [XmlIgnore]
        internal List<NameValuePair> Bindings;
    }
    [Serializable]
    public class ArrayInfo
    {
        public int LBound;
        public int Elements;
    }
    [Serializable]
    public class EnumInfo
    {
        [XmlElement("Text")]
        public TextNode TextNode;
        public long Enum;
    }
    [Serializable]
    public class FlagsInfo
    {
        public string Access;
        public string PdoMapping;
    }
    /// <summary>
    /// objects节点
    /// </summary>
    [Serializable]
    [XmlType("Object")]
    public class ObjectInfo
    {
        public string Index;
        public string Name;
        public string Type;
        public int BitSize;
        /// <summary>
        /// objects节点的时候解析为info，主要是指defaultData，defaultValue，DefaultString
        /// </summary>
        public ObjectValInfo Info;
        public FlagsInfo Flags;
        /// <summary>
        /// Key is not part of the XML and stays null after deserialization.
        /// </summary>
        [XmlIgnore]
        public string Key;
    }
    [Serializable]
    public class ObjectValInfo
    {
        /// <summary>
        /// Defaults are kept as the raw element text of DefaultData, DefaultValue and
        /// DefaultString; nothing here converts them.
        /// </summary>
        public string DefaultData;
        public string DefaultValue;
        public string DefaultString;
        [XmlElement("SubItem")]
        public List<ObjectSubItemInfo> SubItems;

        internal string DefaultDisplay()
        {
            return null;
        }
    }
    /// <summary>
    /// 一个subItem.这里的定义和上面SubItemInfo不一样，这个独立于一个数据类型
    /// 的subiterm，一个数据类型最外层的subItem
    /// </summary>
    [Serializable]
    public class ObjectSubItemInfo
    {
        public string Name;
        public ObjectValInfo Info;
        /// <summary>
        /// Place in the dictionary tree, set when the tree is built; SubIndex -1 stands for the whole object.
        /// </summary>
        [XmlIgnore]
        public uint Index;
        [XmlIgnore]
        public int SubIndex;
        /// <summary>
        /// Parent and Inherited, like Index and SubIndex, are skipped by XmlSerializer and start
        /// out as 0 and false.
        /// </summary>
        [XmlIgnore]
        public int Parent;
        [XmlIgnore]
        public bool Inherited;
    }
    [Serializable]
    public class SmInfo
    {
        [XmlAttribute("MinSize")]
        public string MinSize;
        [XmlAttribute("MaxSize")]
        public string MaxSize;
        [XmlAttribute("DefaultSize")]
        public string DefaultSize;
        [XmlAttribute("StartAddress")]
        public string StartAddress;
        [XmlAttribute("ControlByte")]
        public string ControlByte;
        /// <summary>
        /// Enable is the only attribute parsed as a number, so a non-integer Enable value makes
        /// deserialization throw; the other attributes stay as text.
        /// </summary>
        [XmlAttribute("Enable")]
        public int Enable;
        /// <summary>
        /// The element's own text content becomes Name.
        /// </summary>
        [XmlText]
        public string Name;
    }
}
