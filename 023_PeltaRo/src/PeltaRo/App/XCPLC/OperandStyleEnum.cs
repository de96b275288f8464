namespace PeltaRo.App.XCPLC
{
    /// <summary>
    /// Number base used to show an operand.
    /// </summary>
    public enum OperandStyleEnum
    {
        /// <summary>
        /// 二进制
        /// </summary>
        Bin,
        /// <summary>
        /// 八进制
        /// </summary>
        Oct,
        /// <summary>
        /// 十进制
        /// </summary>
        Dec,
        /// <summary>
        /// 16进制
        /// </summary>
        Hex
    }
}
