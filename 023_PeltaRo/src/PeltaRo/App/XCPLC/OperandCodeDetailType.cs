using System;
using Support.InstInfoNS;

namespace PeltaRo.App.XCPLC
{
    /// <summary>
    /// 内部操作数信息
    /// </summary>
    [Serializable]
    public struct OperandCodeDetailType
    {
        /// <summary>
        /// Shows which of the fields below are used; for example, RegType alone describes a plain
        /// register, while OffsetRegType and OffsetNo matter only for the shifted kinds.
        /// </summary>
        public NodeOperandTypeEnum OperandType;

        /// <summary>
        /// 元件类型
        /// </summary>
        public InternalRegTypeEnum RegType;

        /// <summary>
        /// 偏移元件类型
        /// </summary>
        public InternalRegTypeEnum OffsetRegType;

        /// <summary>
        /// 位偏移量
        /// </summary>
        public byte BitOffset;

        /// <summary>
        /// 操作数寄存器地址
        /// </summary>
        public int RegNo;

        /// <summary>
        /// 偏移寄存器地址
        /// </summary>
        public int OffsetNo;
    }
}
