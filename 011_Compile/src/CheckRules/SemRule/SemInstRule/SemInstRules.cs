/*
 * Instruction checks: CheckRule takes the token by ref but leaves it unchanged, and CheckInstExist
 * returns true for any list, even an empty or null one.
 */
using Compile.CheckRules.LexRule;
using Compile.ModelInfo;
using System.Collections.Generic;

namespace Compile.CheckRules.SemRule.SemInstRule
{
    class SemInstRules
    {
        internal static void CheckRule(ref InstToken token)
        {

        }

        private static bool CheckInstExist(InstToken m, List<Inst> o)
        {
            return true;
        }
    }

}
