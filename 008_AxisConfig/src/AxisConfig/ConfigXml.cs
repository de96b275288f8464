/*
 * These plain data classes hold configuration data: data types, dropdown options, per-serial value
 * ranges and register blocks. Public fields and XmlAttribute, XmlText and XmlElement markers let
 * XmlSerializer map them to XML. ConfigRegData describes a block of registers or coils by type,
 * address range and count, with its values stored either as shorts or as booleans.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace AxisConfig
{
    /// <summary>
    /// The numeric style is held in an attribute, and the type name is the element's text content.
    /// </summary>
    public class DataTypeInfo
    {
        /// <summary>
        /// Serialized as the NumType attribute of the containing element.
        /// </summary>
        [XmlAttribute("NumType")]
        public int Style;

        /// <summary>
        /// Because of XmlText, this string is the element's inner text and not a child element.
        /// </summary>
        [XmlText]
        public string DataType;
    }

    /// <summary>
    /// This class holds display details for a value: an optional list of dropdown choices and a
    /// decimal place count.
    /// </summary>
    public class DescribeInfo
    {
        /// <summary>
        /// This list stays null until it is assigned or deserialized.
        /// </summary>
        public List<DropDownItem> DropDownLst;
        public int DecimalPlaces;
    }

    /// <summary>
    /// One dropdown choice, made of a numeric index and a name read from a Name element.
    /// </summary>
    public class DropDownItem
    {
        public int Index;

        /// <summary>
        /// The XML element is named Name, while the field is NameStr.
        /// </summary>
        [XmlElement("Name")]
        public string NameStr;

        /// <summary>
        /// XmlIgnore keeps this computed property out of serialized XML.
        /// </summary>
        [XmlIgnore]
        internal string DisplayText
        {
            get
            {
                return null;
            }
        }
    }

    /// <summary>
    /// This class wraps a list of ConfigRange entries.
    /// </summary>
    public class AxisCfgRange
    {
        public List<ConfigRange> AxisRange;
    }
    /// <summary>
    /// Serial, Model, Min and Max are kept as strings, so any numeric comparison must parse them
    /// first.
    /// </summary>
    public class ConfigRange
    {
        public string Serial;
        public string Model;
        public string Min;
        public string Max;
    }
    /// <summary>
    /// Serializable allows binary or other runtime serialization in addition to XML.
    /// </summary>
    [Serializable]
    public class ConfigRegData
    {
        /// <summary>
        /// 写入、读取寄存器类型
        /// </summary>
        public string RegType;

        /// <summary>
        /// 起始地址范围
        /// </summary>
        public int StartIndex;

        /// <summary>
        /// 结束地址范围
        /// </summary>
        public int EndIndex;

        /// <summary>
        /// 操作寄存器数量
        /// </summary>
        public int Num;

        /// <summary>
        /// 是否为线圈（boolean）
        /// </summary>
        public bool IsBit;

        /// <summary>
        /// 数据值
        /// </summary>
        public short[] RegData;

        /// <summary>
        /// 线圈数据
        /// </summary>
        public bool[] CoilData;

        internal bool MatchesAddress(string ctlName, int value)
        {
            return true;
        }

        internal ConfigRegData Clone()
        {
            return null;
        }

        internal bool Overlaps(ConfigRegData cd)
        {
            return true;
        }
    }
}
