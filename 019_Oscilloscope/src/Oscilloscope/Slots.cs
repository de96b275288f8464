/*
 * Binds slot layouts and entries. Slots takes repeated Slot elements, and each SlotInfo gives
 * instance limits as strings plus a list of ModuleIdentInfo items. Its nullable counts and offsets
 * are not read from XML and are reported through TryGetRange and TryGetNames. EntryInfo holds one
 * mapped object entry, and EntryInfo_Val pairs such an entry with a value string.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Models.Storage;
using Models.Values;

namespace Oscilloscope
{
    [Serializable]
    public class Slots
    {
        [XmlAttribute(AttributeName = "SlotPdoIncrement")]
        public string SlotPdoIncrementValue
        {
            get { return null; }
            set { }
        }
        [XmlAttribute(AttributeName = "SlotGroupPdoIncrement")]
        public string SlotGroupPdoIncrementValue
        {
            get { return null; }
            set { }
        }
        [XmlAttribute(AttributeName = "SlotIndexIncrement")]
        public string SlotIndexIncrementValue
        {
            get { return null; }
            set { }
        }
        [XmlAttribute(AttributeName = "SlotGroupIndexIncrement")]
        public string SlotGroupIndexIncrementValue
        {
            get { return null; }
            set { }
        }
        [XmlElement("Slot")]
        public List<SlotInfo> SlotInfo;

        /// <summary>
        /// Null in these fields means unset, and the Try methods below check each one on its own.
        /// </summary>
        [XmlIgnore]
        internal int? MinCount;
        [XmlIgnore]
        internal int? MaxCount;
        [XmlIgnore]
        internal int? StartOffset;
        [XmlIgnore]
        internal int? EndOffset;
        internal int GetSlotCount()
        {
            return 0;
        }
        internal int GetSlotGroupCount()
        {
            return 0;
        }
        /// <summary>
        /// Both outputs start at 0 so that every path assigns them. Each count that is set then
        /// overwrites its side, so MinCount 2 with MaxCount null gives min 2 and max 0. The result
        /// is true even when neither count is set.
        /// </summary>
        internal bool TryGetRange(out int min, out int max)
        {
            min = max = 0;
            if (MinCount != null && MinCount.HasValue)
                min = MinCount.Value;
            if (MaxCount != null && MaxCount.HasValue)
                max = MaxCount.Value;
            return true;
        }
        /// <summary>
        /// Collects StartOffset and then EndOffset as decimal text, skipping any that are unset.
        /// StartOffset 4 with EndOffset null yields a list holding "4" and returns true. With both
        /// unset, the list is empty rather than null and the result is false.
        /// </summary>
        internal bool TryGetNames(out List<string> names)
        {
            names = new List<string>();
            if (StartOffset != null && StartOffset.HasValue)
                names.Add(StartOffset.Value.ToString());
            if (EndOffset != null && EndOffset.HasValue)
                names.Add(EndOffset.Value.ToString());
            return names.Count > 0;
        }
    }
    [Serializable]
    public class SlotInfo
    {
        /// <summary>
        /// 允许实例化的slt模块最小数量
        /// </summary>
        [XmlAttribute("MinInstances")]
        public string MinInstances;
        /// <summary>
        /// 允许实例化模块最大的数量
        /// </summary>
        [XmlAttribute("MaxInstances")]
        public string MaxInstances;
        /// <summary>
        /// 这个slot允许实例化哪个模块,默认哪个，一个Slot节点下有多个Module节点
        /// </summary>
        [XmlElement("ModuleIdent")]
        public ModuleIdentInfos ModuleIdent;
    }
    /// <summary>
    /// XmlElement on this list type flattens it, so each ModuleIdent element under a Slot becomes
    /// one ModuleIdentInfo with no wrapper element.
    /// </summary>
    [Serializable]
    public class ModuleIdentInfos : List<ModuleIdentInfo> { }
    [Serializable]
    public class ModuleIdentInfo
    {
        /// <summary>
        /// Default is parsed as an integer, so a non-numeric value fails deserialization; the
        /// identifier itself stays as the element text in HexDexIdent.
        /// </summary>
        [XmlAttribute("Default")]
        public int Default;
        [XmlText]
        public string HexDexIdent;
    }
    /// <summary>
    /// Entry定义：pdomapping或者sm中pdo的Entry
    /// Entry实例化：PDO实例中映射的Entry
    /// </summary>
    [Serializable]
    public class EntryInfo
    {
        /// <summary>
        /// Index and SubIndex are kept as the raw XML text; BitLen is the only one parsed as a
        /// number.
        /// </summary>
        public string Index;
        public string SubIndex;
        public int BitLen;
        public string Name;
        public string DataType;
        public string Comment;

        /// <summary>
        /// XmlSerializer needs this public parameterless constructor to create entries while
        /// reading Entry elements.
        /// </summary>
        public EntryInfo()
        {
        }

        /// <summary>
        /// Lets code build an entry with all six fields set at once.
        /// </summary>
        internal EntryInfo(string index, string subIndex, int bitLen, string name, string dataType, string comment)
        {
            Index = index;
            SubIndex = subIndex;
            BitLen = bitLen;
            Name = name;
            DataType = dataType;
            Comment = comment;
        }

        internal NumericValue GetDataKind()
        {
            return default(NumericValue);
        }

        [XmlIgnore]
        internal int Position
        {
            get { return 0; }
            set { }
        }
        internal bool IsIndexInRange(uint index)
        {
            return true;
        }

        internal bool IsSubIndexInRange(int subIndex)
        {
            return true;
        }
        [XmlIgnore]
        internal List<NameValuePair> Bindings;
        internal EntryInfo Duplicate()
        {
            return null;
        }
    }
    /// <summary>
    ///配置界面PDO确定的Entry，文件中没有
    /// </summary>
    public class EntryInfo_Val
    {
        public EntryInfo Entry;
        public string Value;
        /// <summary>
        /// Val reads and writes the same Value field, so the two names always agree.
        /// </summary>
        public string Val
        {
            get { return Value; }
            set { Value = value; }
        }
        internal EntryInfo_Val(EntryInfo entry, string value)
        {
            Entry = entry;
            Value = value;
        }
        public EntryInfo_Val()
        {
        }
        internal DataTypeInfo ResolveDataType(DictionaryCaching.CachedDictionaryInfo dictionary)
        {
            return null;
        }
    }
}
