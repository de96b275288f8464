namespace Compile.CheckRules.SpecialRule
{
    /// <summary>
    /// Special-instruction error codes, where 0 means no error.
    /// </summary>
    enum SpecialError
    {
        //特殊指令错误

        /// <summary>
        ///  无错误
        /// </summary>
        Ok = 0,

        /// <summary>
        ///  指令错误 PID指令与配置块中定义的PID不匹配
        /// </summary>
        InvalidPidOperand = 1,
        /// <summary>
        ///  指令错误 触发转移指令上升延无效
        /// </summary>
        InvalidTrigger = 2,

        //结点位置错误
        /// <summary>
        ///  结点位置错误
        /// </summary>
        ErrNodePosition = 3,

        /// <summary>
        ///  不支持的寄存器类型
        /// </summary>
        UnsupportRegType = 4,

        /// <summary>
        ///  不支持的寄存器号
        /// </summary>
        UnsupportRegNum = 5,
    }
}
