using System.Collections.Generic;

namespace EthercatParamsConfigV2
{
    /// <summary>
    /// 示波器信息
    /// </summary>
    public class OscilloscopeItems : List<OscilloscopeItem>
    {
        public OscilloscopeItems CopyThis()
        {
            return null;
        }
    }

    /// <summary>
    /// 示波器信息
    /// </summary>
    public class OscilloscopeItem
    {
        /// <summary>
        /// 数值
        /// </summary>
        public string Val;

        /// <summary>
        /// The constructors assign Addr exactly as given, with no checks, so a null or empty
        /// address is accepted.
        /// </summary>
        public string Addr;

        public string Name
        {
            get { return null; }
        }

        /// <summary>
        /// 地址类型
        /// </summary>
        public string AddrType
        {
            get { return null; }
        }

        /// <summary>
        /// 地址偏移
        /// </summary>
        public string AddrOff
        {
            get { return null; }
        }
        /// <summary>
        /// 错误信息
        /// </summary>
        public string ErrMsg;

        /// <summary>
        /// Starts false and changes only through the six-argument constructor or direct assignment.
        /// </summary>
        public bool IsVarNode = false;
        /// <summary>
        /// 数据类型
        /// </summary>
        public RegDataType DataType = RegDataType.BOOL;

        /// <summary>
        /// 数量默认空
        /// </summary>
        public byte Count = 0;

        public byte GetCount()
        {
            return 0;
        }

        /// <summary>
        /// 构造一个默认数据
        /// </summary>
        public OscilloscopeItem()
        {

        }
        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="addr"></param>
        /// <param name="dataType"></param>
        /// <param name="count"></param>
        public OscilloscopeItem(string addr, RegDataType dataType, byte count)
        {
            // This constructor sets only address, type and count, so Val, IsVarNode and ErrMsg
            // keep their defaults of null, false and null.
            Addr = addr;
            DataType = dataType;
            Count = count;
        }

        /// <summary>
        /// 构造可以直接填写的列表
        /// </summary>
        /// <param name="addr"></param>
        /// <param name="dataType"></param>
        /// <param name="count"></param>
        /// <param name="val"></param>
        /// <param name="isVarNode"></param>
        /// <param name="errmsg"></param>
        public OscilloscopeItem(string addr, RegDataType dataType, byte count, string val, bool isVarNode, string errmsg)
        {
            Addr = addr;
            DataType = dataType;
            Count = count;
            Val = val;
            IsVarNode = isVarNode;
            ErrMsg = errmsg;
        }

        public OscilloscopeItem CopyThis()
        {
            return null;
        }

        /// <summary>
        /// Returns the plugin utility DataType, a different type from the RegDataType held in the
        /// DataType field.
        /// </summary>
        internal PeltaRo.XDPLC.Plugins.Utility.DataType GetDataType()
        {
            return default(PeltaRo.XDPLC.Plugins.Utility.DataType);
        }
    }
}
