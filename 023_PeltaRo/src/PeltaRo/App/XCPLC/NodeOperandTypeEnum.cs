namespace PeltaRo.App.XCPLC
{
    /// <summary>
    /// 操作数类型
    /// </summary>
    public enum NodeOperandTypeEnum : byte
    {
        /// <summary>
        /// 无操作数
        /// </summary>
        None,

        /// <summary>
        /// The K and F constant types come first and the register kinds after them; values fit in a
        /// byte.
        /// </summary>
        K16,	//	16位常数

        K32,	//	32位常数

        F32,    //  f32位常数

        BitReg,		//	位寄存器

        WordReg, //  字寄存器

        ShiftBitReg, // 移位的位寄存器

        ShiftWordReg, // 移位的字寄存器

        BitofWordReg, // 字寄存器中的位

        WordRegbyBit, // 由位组合的字寄存器

        BitofShiftWordReg, // 移位字寄存器中的位

        WordRegbyShiftBit, // 由移位位组合的字寄存器

        LabelKind, // 标号

        K64,	//	64位常数

        F64,	//	64
    }
}
