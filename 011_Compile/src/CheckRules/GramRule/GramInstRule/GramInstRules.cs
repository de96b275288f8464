/*
 * Exposes a static CheckRule taking an InstToken; its body does nothing.
 */
using Compile.CheckRules.LexRule;

namespace Compile.CheckRules.GramRule.GramInstRule
{
    class GramInstRules
    {
        internal static void CheckRule( InstToken instToken)
        {
            
        }
    }
}
