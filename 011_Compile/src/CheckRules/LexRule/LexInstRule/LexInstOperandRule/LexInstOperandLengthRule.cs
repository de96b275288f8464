/*
 * Operand length rule: CheckRule takes the operand text and returns without acting on it.
 */
using Compile.CheckRules;

namespace Compile.CheckRules.LexRule.LexInstRule.LexInstOperandRule
{
    internal class LexInstOperandLengthRule
    {
        internal static void CheckRule(string str)
        {
            ;
        }
    }
}
