/*
 * Keeps the registers an oscilloscope samples and turns them into a configuration request.
 * CopyThis copies the list item by item. CreateOscopeBuf has Oscilloscope_Native write the items
 * into a FileProtocolWriter and returns the bytes that are built. Each item holds a register
 * address, a data type, a count, and its value and error text. ToDataType converts the item's
 * RegDataType to the utility library's DataType.
 */
using System.Collections.Generic;
using EthercatParamsConfig;
using System.Xml.Serialization;
using System.Windows.Forms;
using PeltaRo.XDPLC.Plugins.Utility;

namespace EthercatParamsConfig
{
    /// <summary>
    /// 示波器项集合
    /// </summary>
    public class OscilloscopeItems : List<OscilloscopeItem>
    {
        /// <summary>
        /// create a new oscilloscope items.
        /// </summary>
        public OscilloscopeItems CopyThis()
        {
            // Each item is copied with its own CopyThis, so the new list never shares item objects
            // with this one.
            OscilloscopeItems res = new OscilloscopeItems();
            this.ForEach(item =>
            {
                res.Add(item.CopyThis());
            });
            return res;
        }

        /// <summary>
        /// Oscilloscope configuration request: the monitored registers as an OSMonitorItems block.
        /// </summary>
        public byte[] CreateOscopeBuf()
        {
            // The writer collects the encoded items, and TotalBuf returns the whole buffer.
            FileProtocolWriter fp = new FileProtocolWriter();
            Oscilloscope_Native.Create(fp, this);
            return fp.TotalBuf();
        }
    }

    /// <summary>
    /// Register kinds the oscilloscope samples, by their InternalRegTypeEnum codes.
    /// </summary>
    public enum RegTypeEnum : ushort
    {
        /// <summary>
        /// Each member takes its number from the matching internal register code, so a cast between
        /// the two enums keeps the value.
        /// </summary>
        DiscreteOutput = CheckRules.InternalRegTypeEnum.Y,
        Coil = CheckRules.InternalRegTypeEnum.M,
        D = CheckRules.InternalRegTypeEnum.D,
        HD = CheckRules.InternalRegTypeEnum.HD,
    }

    /// <summary>
    /// 示波器项
    /// </summary>
    public class OscilloscopeItem
    {
        public string Val;
        public string Addr;
        public string ErrMsg;
        public bool IsVarNode;
        public RegDataType DataType;
        public byte Count;

        /// <summary>
        /// 读取写入寄存器的值时使用的寄存器名称
        /// </summary>
        public string Name
        {
            get
            {
                // Returns the address string as it is, for example "D100".
                return this.Addr;
            }
        }



        /// <summary>
        /// 读取写入寄存器的值时使用的寄存器地址类型
        /// </summary>
        public string AddrType
        {
            get
            {
                return null;
            }
        }


        /// <summary>
        /// 读取写入寄存器的值时使用的寄存器地址偏移
        /// </summary>
        public string AddrOff
        {
            get
            {
                return null;
            }
        }

        public byte GetCount()
        {
            return 0;
        }

        /// <summary>
        /// 这些构造函数都用于反射
        /// </summary>
        public OscilloscopeItem()
        {

        }

        public OscilloscopeItem(string addr, RegDataType dataType, byte count)
        {
            // Val, IsVarNode and ErrMsg keep their default values here.
            Addr = addr;
            DataType = dataType;
            Count = count;
        }

        /// <summary>
        /// Chains to the three-argument constructor and then sets the value, the variable-node flag
        /// and the error text.
        /// </summary>
        public OscilloscopeItem(string addr, RegDataType dataType, byte count, string val, bool isVarNode, string errmsg)
            : this(addr, dataType, count)
        {
            Val = val;
            IsVarNode = isVarNode;
            ErrMsg = errmsg;
        }

        /// <summary>
        /// create a new oscilloscope item.
        /// </summary>
        public OscilloscopeItem CopyThis()
        {
            // A new item with the same six field values. The strings are immutable, so sharing
            // them is harmless.
            return new OscilloscopeItem(Addr, DataType, Count, Val, IsVarNode, ErrMsg);
        }

        // 之所以单独写成函数，防止某一项需要定制
        internal PeltaRo.XDPLC.Plugins.Utility.DataType ToDataType()
        {
            // Names differ between the two enums, so INT16 maps to INT and INT32 maps to DINT. Any
            // RegDataType not listed, such as DOUBLE, falls to DOUBLE.
            switch (this.DataType)
            {
                case RegDataType.BIT: return PeltaRo.XDPLC.Plugins.Utility.DataType.BIT;
                case RegDataType.INT16: return PeltaRo.XDPLC.Plugins.Utility.DataType.INT;
                case RegDataType.UINT16: return PeltaRo.XDPLC.Plugins.Utility.DataType.UINT;
                case RegDataType.INT32: return PeltaRo.XDPLC.Plugins.Utility.DataType.DINT;
                case RegDataType.UINT32: return PeltaRo.XDPLC.Plugins.Utility.DataType.UDINT;
                case RegDataType.FLOAT: return PeltaRo.XDPLC.Plugins.Utility.DataType.FLOAT;
                case RegDataType.INT64: return PeltaRo.XDPLC.Plugins.Utility.DataType.DDINT;
                case RegDataType.UINT64: return PeltaRo.XDPLC.Plugins.Utility.DataType.UDDINT;
                default: return PeltaRo.XDPLC.Plugins.Utility.DataType.DOUBLE;
            }
        }
    }
}
