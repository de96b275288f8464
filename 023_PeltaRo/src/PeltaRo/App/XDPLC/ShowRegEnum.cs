namespace PeltaRo.App.XDPLC
{
    /// <summary>
    /// 寄存器区显示类型(用于视图的选择)
    /// </summary>
    public enum ShowRegEnum
    {
        /// <summary>
        /// X寄存器
        /// </summary>
        X,
        /// <summary>
        ///  Y寄存器
        /// </summary>
        Y,
        /// <summary>
        /// M寄存器
        /// </summary>
        M,
        /// <summary>
        ///  S寄存器
        /// </summary>
        S,
        /// <summary>
        /// SM寄存器
        /// </summary>
        SM,
        /// <summary>
        ///  T寄存器
        /// </summary>
        T,
        /// <summary>
        ///  ET寄存器（定时器）
        /// </summary>
        ET,
        /// <summary>
        ///  C寄存器
        /// </summary>
        C,
        /// <summary>
        ///  HM寄存器
        /// </summary>
        HM,
        /// <summary>
        ///  HS寄存器
        /// </summary>
        HS,
        /// <summary>
        ///  HT寄存器
        /// </summary>
        HT,
        /// <summary>
        /// HC寄存器
        /// </summary>
        HC,
        /// <summary>
        ///  HSC寄存器
        /// </summary>
        HSC,
        /// <summary>
        ///  D寄存器
        /// </summary>
        D,
        /// <summary>
        ///  SD寄存器
        /// </summary>
        SD,
        /// <summary>
        ///  ID寄存器
        /// </summary>
        ID,
        /// <summary>
        ///  QD寄存器
        /// </summary>
        QD,
        /// <summary>
        ///  HD寄存器
        /// </summary>
        HD,
        /// <summary>
        ///  HSD寄存器
        /// </summary>
        HSD,
        /// <summary>
        /// FD寄存器
        /// </summary>
        FD,
        /// <summary>
        ///  SFD寄存器
        /// </summary>
        SFD,
        /// <summary>
        ///  FS寄存器
        /// </summary>
        FS,
        /// <summary>
        ///  SEM寄存器
        /// </summary>
        SEM,
        /// <summary>
        ///  MFD寄存器
        /// </summary>
        MFD,

        /// <summary>
        /// All is not a register; it selects every area and must stay last.
        /// </summary>
        All,
    }
}
