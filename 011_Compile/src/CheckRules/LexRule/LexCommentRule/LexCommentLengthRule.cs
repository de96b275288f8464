/*
 * Comment length lexical check; CheckRule returns without examining str.
 */
using Support.Data.LadGrid;
using Support.Data;

namespace Compile.CheckRules.LexRule.LexCommentRule
{
    class LexCommentLengthRule
    {
        internal static void CheckRule(string str)
        {
        }
    }
}
