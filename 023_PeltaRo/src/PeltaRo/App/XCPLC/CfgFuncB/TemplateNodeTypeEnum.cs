namespace PeltaRo.App.XCPLC.CfgFuncB
{
    /// <summary>
    /// 节点类型
    /// </summary>
    public enum TemplateNodeTypeEnum
    {
        /// <summary>
        /// 无意义普通文本框
        /// </summary>
        Normal,
        /// <summary>
        /// 开环 APP_PLS 代码设计使用脉冲数
        /// </summary>
        APP_PLSR
    }
}
