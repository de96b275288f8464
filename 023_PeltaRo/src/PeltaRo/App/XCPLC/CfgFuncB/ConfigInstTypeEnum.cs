using PeltaRo.App.Common;

namespace PeltaRo.App.XCPLC.CfgFuncB
{
    /// <summary>
    /// 通讯等配置指令类型枚举
    /// </summary>
    public enum ConfigInstTypeEnum
    {
        /// <summary>
        /// NONE means no configuration instruction; the others name the instruction kinds.
        /// </summary>
        NONE,
        T_MSG,//T_MSG 消息输出或发送消息（文本消息）
        T_PLS,//T_PLS 脉冲输出和pwm模式输出（表达式）
        T_MOD,//T_MOD 8种modbus指令（模板）
        T_COMM,//T_COMM 通讯（自由口和模板14种）
        T_MSG_4G,
    }
}
