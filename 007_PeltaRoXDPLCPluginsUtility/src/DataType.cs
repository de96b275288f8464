namespace PeltaRo.XDPLC.Plugins.Utility
{
    /// <summary>
    /// 寄存器类型
    /// </summary>
    public enum DataType
    {
        /// <summary>
        /// 第一个字节低1位，bi127到bit120
        /// </summary>
        BIT,
        /// <summary>
        /// 第一个字节低2位，bi127到bit120
        /// </summary>
        BIT2,
        /// <summary>
        /// 0x8000到0x807f
        /// </summary>
        SINT,
        /// <summary>
        /// 0 到 255
        /// </summary>
        USINT,
        /// <summary>
        /// -32768 到 32767
        /// </summary>
        INT,
        /// <summary>
        /// 0 到 65535
        /// </summary>
        UINT,
        /// <summary>
        /// 0x8000-0000 到0x7fff-ffff
        /// </summary>
        DINT,
        /// <summary>
        /// 0 到 0xffff-ffff
        /// </summary>
        UDINT,
        /// <summary>
        /// 单精度浮点数
        /// </summary>
        FLOAT,
        /// <summary>
        /// 64位有符号整数
        /// </summary>
        DDINT,
        /// <summary>
        /// 双精度浮点数
        /// </summary>
        DOUBLE,
        /// <summary>
        /// 64位无符号整数类型
        /// </summary>
        UDDINT,
    }
}
