namespace PeltaRo.App.XCPLC
{
    /// <summary>
    /// 拆分和运行计算区模式
    /// </summary>
    public enum SpiltRegModeEnum
    {
        /// <summary>
        /// 计算并自动判断类型，和结果列表框显示一致
        /// </summary>
        ParseMode,

        /// <summary>
        /// 模拟输入
        /// </summary>
        InputMode
    }
}
