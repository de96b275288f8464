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
        /// <summary>CoE-online sub-functions (request mode byte).</summary>
        public enum SupportMode
        {
            Read,
            Write,
        }

        /// <summary>Request file reading (or writing) all items of this list on station devNum.</summary>
        public byte[] CreateMonitorRequestBuf(string venderID, string productCode, SupportMode mode, int timeout, int devNum)
        {
            FileProtocolWriter fp = new FileProtocolWriter();
            EtherCATRequestFile_Native.Create(fp, (byte)mode, FuncNum.COEOnline, timeout, (ushort)devNum);
            CoeOnlinePara_Native.Create(fp, venderID, productCode, this, mode);
            return fp.TotalBuf();
        }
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
        public void InitCoE(EntryInfo entry, int devNum)
        {
            Index = (uint)CheckRules.IndexToIntVal(entry.Index);
            SubIndex = entry.SubInx;
            BitLen = (byte)entry.BitLen;
            EntryVal = new EntryInfo_Val(entry, Value);
        }

        /// <summary>Request file writing this item's Value to station devNum.</summary>
        public byte[] CreateEditRequestBuf(string venderID, string productCode, int timeout, int devNum)
        {
            return new CoeOnlineItems { this }.CreateMonitorRequestBuf(venderID, productCode, CoeOnlineItems.SupportMode.Write, timeout, devNum);
        }
    }
}
