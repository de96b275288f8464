using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EthercatParamsConfig.DeviceLibrary;

namespace EthercatParamsConfig
{
    /// <summary>
    /// 从站SDO集合
    /// </summary>
    public class CoeOnlineItems : List<CoeOnlineItem>
    {

    }

    /// <summary>
    /// 从站SDO项
    /// </summary>
    public class CoeOnlineItem
    {
        /// <summary>
        /// Fields describing one object-dictionary entry: Index and SubIndex locate it, and BitLen
        /// gives its size in bits.
        /// </summary>
        public byte Reserved;
        public byte BitLen;
        public uint Index;
        public int SubIndex;
        public int Status;
        public ushort Offset;
        public string Value;
        /// <summary>
        /// Dictionary value details are left out of XML output and must be rebuilt from the slave's
        /// dictionary after loading.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public EntryInfo_Val EntryVal;

        /// <summary>
        /// 当映射index为0时初始化
        /// 并不属于任何组
        /// 需要依赖从站信息,因为从站信息包含了字典信息
        /// </summary>
        /// <param name="entry"></param>
        public void InitCoE(EntryInfo entry)
        {
        }
    }
}
