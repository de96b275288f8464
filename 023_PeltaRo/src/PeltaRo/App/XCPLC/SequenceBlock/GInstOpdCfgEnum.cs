using PeltaRo.App.Common;

namespace PeltaRo.App.XCPLC.SequenceBlock
{
    /// <summary>
    /// 操作数配置方式 
    /// </summary>
    public enum GInstOpdCfgEnum
    {
        /// <summary>
        /// None means the operand has no configuration tool.
        /// </summary>
        None,

        /// <summary>
        /// 相对配置 COMPARE等等
        /// </summary>
        Relative,

        /// <summary>
        /// 绝对配置 TABLESET等等
        /// </summary>
        Absolute,

        /// <summary>
        /// 配置工具 通讯表 按钮开关表等
        /// </summary>
        Config,

        /// <summary>
        /// 轴组配置工具
        /// </summary>
        Axis,
    }
}
