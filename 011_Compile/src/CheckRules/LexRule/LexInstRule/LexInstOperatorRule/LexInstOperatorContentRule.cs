/*
 * Holds the operator-content check; CheckRule receives the operator text and returns without
 * inspecting it or throwing.
 */
using Compile.CheckRules;

namespace Compile.CheckRules.LexRule.LexInstRule.LexInstOperatorRule
{
    internal class LexInstOperatorContentRule
    {
        /// <summary>
        /// 指令操作符的内容合法判断规则
        /// </summary>
        internal static void CheckRule(string str)
        {
        }
    }
}
