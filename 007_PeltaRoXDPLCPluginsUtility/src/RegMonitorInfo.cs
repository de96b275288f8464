using System.Runtime.CompilerServices;

namespace PeltaRo.XDPLC.Plugins.Utility
{
    /// <summary>
    /// 寄存器监控信息
    /// </summary>
    public struct RegMonitorInfo
    {
        /// <summary>
        /// 寄存器名称
        /// </summary>
        public string RegName;
        /// <summary>
        /// 数据类型
        /// </summary>
        public DataType DataType;
        /// <summary>
        /// 数据宽度
        /// </summary>
        public int WordCount;
        /// <summary>
        /// 数据内容
        /// </summary>
        public byte[] Value;
        /// <summary>
        /// 数据监控内容
        /// </summary>
        public string MoniValue;
        /// <summary>
        /// NoInlining stops the JIT from inlining this method, so every caller makes a real call to
        /// it. It reads the bytes it is given, not the Value field of this struct.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string ByteValToString(byte[] value) { return null; }
    }
}
