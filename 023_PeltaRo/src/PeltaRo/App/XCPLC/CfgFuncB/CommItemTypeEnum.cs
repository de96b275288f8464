namespace PeltaRo.App.XCPLC.CfgFuncB
{
    /// <summary>
    /// 通讯帧内容项类型
    /// </summary>
    public enum CommItemTypeEnum
    {
        /// <summary>
        /// 常数项，也即固定值，通讯中不可修改其值
        /// </summary>
        Const,
        /// <summary>
        /// 寄存器项，为通讯帧中的待写入和读出项
        /// </summary>
        Reg,
        /// <summary>
        /// 校验和
        /// </summary>
        Checkout
    }
}
