using System;

namespace PeltaRo.App.XCPLC
{
    /// <summary>
    /// An address string plus how it is entered, which decides whether it maps to another address
    /// or is set equal to it.
    /// </summary>
    [Serializable]
    public struct MapAddress
    {
        /// <summary>
        /// 地址
        /// </summary>
        public string AddressDetail;

        /// <summary>
        /// 该地址的输入方式，比如M1对应另外哪个地址，只映射
        /// N1，还是等于
        /// </summary>
        public OperandEx.InputType InputType;
    }
}
