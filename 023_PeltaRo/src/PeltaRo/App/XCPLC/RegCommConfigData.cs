namespace PeltaRo.App.XCPLC
{
    /// <summary>
    /// 通讯配置用寄存器数据，当配置内容中包含寄存器时有效
    /// </summary>
    public struct RegCommConfigData
    {
        /// <summary>
        /// 寄存器地址
        /// </summary>
        public int Addr;

        /// <summary>
        /// 是否为位数据
        /// </summary>
        public bool IsBitAddr;

        /// <summary>
        /// 位数据缓冲区
        /// </summary>
        public bool[] BitBuf;

        /// <summary>
        /// 字数据缓冲区
        /// </summary>
        public short[] WordBuf;
    }
}
