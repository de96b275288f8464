/*
 * Declares the comment-lexing rule: CheckRule and ParseComment take the source text and an
 * InstToken by reference, and both leave the token unchanged.
 */
namespace Compile.CheckRules.LexRule.LexCommentRule
{
    internal class LexCommentRules
    {
        private static void ParseComment(string str, ref InstToken token)
        {
        }

        internal static void CheckRule(string str, ref InstToken instToken)
        {
        }
    }
}
