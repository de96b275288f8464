/*
 * Operator check for an instruction token that returns true for any token and instruction,
 * including null.
 */
using Compile.CheckRules.LexRule;
using Compile.ModelInfo;
using Support.InstInfoNS;

namespace Compile.CheckRules.SemRule.SemInstRule
{
    class SemInstOperatorRule
    {
        internal static bool CheckRule(InstToken token, Inst inst)
        {
            return true;
        }
    }
}
