/*
 * TG hardware rule; its argumentless CheckRule returns without doing anything.
 */
namespace Compile.CheckRules.SemRule.SemHardRule
{
    internal class SemHardTGRule
    {
        internal static void CheckRule()
        {
        }
    }
}
