/*
 * Holds a static operand check on an InstToken whose body performs no action.
 */
using Compile.CheckRules.LexRule;
//数值，单值

namespace Compile.CheckRules.GramRule.GramInstRule.GramInstOperandRule
{
    class GramInstOperandNumRule
    {
        internal static void CheckRule( InstToken instToken)
        {
            
        }
    }
}
