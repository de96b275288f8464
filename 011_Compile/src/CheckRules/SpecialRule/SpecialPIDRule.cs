/*
 * Holds the PID instruction check; CheckRule takes one token and returns without throwing, so
 * every token passes.
 */
using Compile.CheckRules.LexRule;
using Compile.ModelInfo;
using Support.LadNodeNS;

namespace Compile.CheckRules.SpecialRule
{
    /// <summary>
    /// PID指令的检查
    /// </summary>
    class SpecialPIDRule
    {
        internal static void CheckRule(InstToken token)
        {
        }
    }
}
