/*
 * Defines a node in a tree of Modbus data items. Each token carries an Id, names and a
 * description, a settable parent, an optional IEC data type, and start, end and short addresses.
 * Child tokens, values and path strings are exposed as enumerable properties. These are marked
 * XmlIgnore, so XML serialization skips them. Copy returns another IMToken.
 */
using Support.POUInfoNS;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace PIDLib.Devices.ModbusPeltaRo.Data
{
    public interface IMToken
    {
        /// <summary>	
        /// 根节点 ID为空
        /// </summary>
        string Id { get; }

        IMToken Parent { get; set; }

        string Describe { get; set; }

        string DisplayName { get; set; }
        /// <summary>
        /// 字段名
        /// </summary>
        string Name { get; set; }


        Address StartAddress { get; }

        Address EndAddress { get; }

        ushort ShortAddress { get; }

        /// <summary>
        /// 数据类型
        /// </summary>
        Nullable<IECBaseTypeEnum> DataType { get; set; }

        /// <summary>
        /// 子项
        /// </summary>
        [XmlIgnore]
        IEnumerable<IMToken> Tokens { get; }

        /// <summary>
        /// Values
        /// </summary>
        [XmlIgnore]
        IEnumerable<IMValue> Values { get; }

        IMToken Copy();

        [XmlIgnore]
        IEnumerable<string> Paths { get; }

        [XmlIgnore]
        string Path { get; }

        bool Checked { get; set; }
    }
}
