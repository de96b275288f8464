/*
 * Operator format rule: CheckRule takes the operator text and returns without acting on it.
 */
using Compile.CheckRules;

namespace Compile.CheckRules.LexRule.LexInstRule.LexInstOperatorRule
{
    internal class LexInstOperatorFormatRule
    {
        internal static void CheckRule(string str)
        {
            ;
        }
    }
}
