namespace Compile.CheckRules.GramRule
{
    /// <summary>
    /// Grammar-stage error codes, numbered 0 to 5 with 0 meaning no error, so lexical codes begin
    /// at 10 and the two ranges stay apart.
    /// </summary>
    enum GramError
    {
        /// <summary>
        ///  错误机制 GramRule 没有错误
        /// </summary>
        Ok = 0,

        //指令错误
        /// <summary>
        ///  指令错误 指令/操作数与关键字冲突
        /// </summary>
        GramInstOperatorConflictWithKeyword = 1,
        /// <summary>
        /// 指令错误 指令操作数数量过多
        /// </summary>
        GramInstOperandNumOverLength = 2,

        //梯形图错误
        /// <summary>
        ///  梯形图错误，指令转梯形图出错
        /// </summary>
        GramLadConvertErr = 3,
        /// <summary>
        ///  梯形图错误 单行梯形图节点数目超出限制
        /// </summary>
        GramLadSingleLineNodeNumOverLength = 4,

        //关键字错误
        /// <summary>
        ///  关键字冲突(FOR~NEXT不匹配、段嵌套错误、标号定义错误等)
        /// </summary>
        GramKeywordErr = 5,
    }

}
