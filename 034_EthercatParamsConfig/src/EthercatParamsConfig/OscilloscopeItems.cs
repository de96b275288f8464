using System.Collections.Generic;
using EthercatParamsConfig;
using System.Xml.Serialization;
using UtilityModule;
using System.Windows.Forms;
using PeltaRo.XDPLC.Plugins.Utility;
using log4net;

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
            // Deep copy: each item is cloned with its own CopyThis, so the new list shares no item
            // references with this one.
            OscilloscopeItems res = new OscilloscopeItems();
            this.ForEach(item =>
            {
                // Whatever the item's CopyThis returns, including null, is added as it is.
                res.Add(item.CopyThis());
            });
            return res;
        }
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
                // The register name is the raw Addr string itself, so renaming an item means
                // changing Addr.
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

        /// <summary>
        /// Public constructors are kept so the item can be created by reflection and by the XML
        /// serializer, which needs the parameterless one.
        /// </summary>
        public OscilloscopeItem(string addr, RegDataType dataType, byte count)
        {
        }

        public OscilloscopeItem(string addr, RegDataType dataType, byte count, string val, bool isVarNode, string errmsg)
        {
        }

        /// <summary>
        /// create a new oscilloscope item.
        /// </summary>
        public OscilloscopeItem CopyThis()
        {
            return null;
        }

        // 之所以单独写成函数，防止某一项需要定制
        internal PeltaRo.XDPLC.Plugins.Utility.DataType ToDataType()
        {
            // A soft cast; it yields null when the RegDataType value is not a PeltaRo DataType.
            return this.DataType as PeltaRo.XDPLC.Plugins.Utility.DataType;
        }
    }
}
