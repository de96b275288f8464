namespace Compile.CheckRules.LexRule
{
    /// <summary>
    /// Lexical error codes start at 10 so they never overlap GramError values; 0 means no error.
    /// </summary>
    internal enum LexError
    {
        /// <summary>
        ///  无错误
        /// </summary>
        Ok = 0,

        /// <summary>
        ///  指令错误 指令为空，无标号
        /// </summary>
        LexInstEmpty = 10,
        /// <summary>
        ///  指令错误 指令名格式错误
        /// </summary>
        LexInstOperatorFormatErr = 11,
        /// <summary>
        ///  指令错误 指令操作数格式错误
        /// </summary>
        LexInstOperandFormatErr = 12,
        /// <summary>
        ///  指令错误 指令名长度超出限制
        /// </summary>
        LexInstOperatorOverLength = 13,
        /// <summary>
        ///  指令错误 指令操作数长度超出限制
        /// </summary>
        LexInstOperandOverLength = 14,
        /// <summary>
        ///  指令错误 指令名出现非大写字母与数字的字符
        /// </summary>
        LexInstOperatorContentErr = 15,
        /// <summary>
        ///  指令错误 指令操作数内容错误
        /// </summary>
        LexInstOperandContentErr = 16,
        /// <summary>
        ///  指令错误 注释长度超出限制
        /// </summary>
        LexCommentOverLength = 17,
    }
}
