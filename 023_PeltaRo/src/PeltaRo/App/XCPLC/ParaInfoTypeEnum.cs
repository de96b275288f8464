namespace PeltaRo.App.XCPLC
{
    /// <summary>
    /// 参数信息类型
    /// </summary>
    public enum ParaInfoTypeEnum
    {
        /// <summary>
        /// 第一输入参数
        /// </summary>
        InputParameter1,
        /// <summary>
        /// 第二输入参数
        /// </summary>
        InputParameter2,
        /// <summary>
        /// 第三输入参数
        /// </summary>
        InputParameter3,
        /// <summary>
        /// 第一输出参数
        /// </summary>
        OutputParameter1,
        /// <summary>
        /// 脉冲数或位置
        /// </summary>
        OutPosiParameter,
        /// <summary>
        /// 状态参数
        /// </summary>
        StateParameter,
        /// <summary>
        /// 每秒采样次数
        /// </summary>
        PerSecParameter,
        /// <summary>
        /// 轴编号
        /// </summary>
        AxisNoParameter
    }
}
