/*
 * Holds CoE object values for online display: a list type of items, each keeping an entry's index,
 * subindex, bit length, offset, status and value text, plus a runtime EntryInfo_Val that XML
 * serialization skips.
 */
using System;
using System.Collections.Generic;
using EthercatParamsConfig.DeviceLibrary;

namespace EthercatParamsConfigV2
{
    /// <summary>
    /// 在线显示CoE值列表
    /// </summary>
    public class CoeOnlineItems : List<CoeOnlineItem>
    {
    }
    /// <summary>
    /// 在线显示CoE值
    /// </summary>
    public class CoeOnlineItem
    {
        public byte Reserved;
        public byte BitLen;
        public UInt32 Index;
        public int SubIndex;
        public int Status;
        public UInt16 Offset;
        public string Value;

        //在线时使用
        [System.Xml.Serialization.XmlIgnore]
        public EntryInfo_Val EntryVal;
        /// <summary>
        /// 从Info返回Onlines生成的
        /// </summary>
        /// <param name="entry"></param>
        public void InitCoE(EntryInfo entry)
        {
        }
    }
}
