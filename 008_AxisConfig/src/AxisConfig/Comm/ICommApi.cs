namespace AxisConfig.Comm
{
    public interface ICommApi
    {
        /// <summary>
        /// 写PLC线圈(开关量）
        /// </summary>
        /// <param name="regName">要写入的寄存器名称;寄存器名约定：＜功能段寄存器名称＞.＜轴号＞</param>
        /// <param name="value">要写的值;约定1为开,0,关</param>
        string WritePLCCoil(string regName, bool value);

        /// <summary>
        /// Multi-coil overload: CoilNum is the count of values in Val to write, starting at
        /// regName.
        /// </summary>
        string WritePLCCoil(string regName, int CoilNum, bool[] Val);

        /// <summary>
        /// 写PLC寄存器(保持）
        /// </summary>
        /// <param name="regName">要写入的寄存器名称;约定: &lt;功能段名称&gt;.&lt;轴号&gt;.&lt;偏移量&gt;.&lt;数量&gt;</param>
        /// <param name="regNum">要写入的寄存器数量</param>
        /// <param name="Val">
        /// 要写的值 -- 根据单个寄存器值的类型,写入指定数量的值;
        /// 单个寄存器类型如下:
        ///          Int16s  : 2 byte; Int32s : 4 byte; Int64s : 8 byte; BYTE[8]
        ///          如果没有对应类型则 以 short 写为准;
        /// </param>
        string WritePLCReg(string regName, int regNum, byte[] Val);

        /// <summary>
        /// Writes one short per register, the same width the byte[] overload falls back to when no
        /// type matches.
        /// </summary>
        string WritePLCReg(string regName, int regNum, short[] Val);

        /// <summary>
        /// 读PLC寄存器(保持）
        /// </summary>
        /// <param name="regName">要读取的起始寄存器名称;约定: &lt;功能段名称&gt;.&lt;轴号&gt;.&lt;偏移量&gt;.&lt;数量&gt;</param>
        /// <param name="regNum">要读取的寄存器数量</param>
        /// <param name="Val">-- Ins Com -- 字节返回/参见 Ins Lib 对多字节类型处理</param>
        /// <returns>应答</returns>
        string ReadPLCReg(string regName, int regNum, out short[] Val);

        /// <summary>
        /// Reads coilNum coils starting at regName into Val, and returns the reply string.
        /// </summary>
        string ReadPLCCoil(string regName, int coilNum, out bool[] Val);

        /// <summary>
        /// Returns AxisRegType.None when the register name is not found.
        /// </summary>
        AxisRegType GetAxisRegType(string regName);
    }
}

namespace AxisConfig
{
    /// <summary>
    /// 寄存器类型
    /// </summary>
    public enum AxisRegType
    {
        /// <summary>
        /// 没找到
        /// </summary>
        None,

        /// <summary>
        /// 开关量寄存器
        /// </summary>
        Bit,

        /// <summary>
        /// 输入寄存器
        /// </summary>
        Word,

        /// <summary>
        /// 保持寄存器
        /// </summary>
        HoldWord
    }
}
