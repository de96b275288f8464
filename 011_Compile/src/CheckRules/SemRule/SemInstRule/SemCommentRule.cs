/*
 * Comment-token semantic rule; CheckRule takes the token by reference, leaves it unchanged and
 * returns true.
 */
using Compile.CheckRules.LexRule;

namespace Compile.CheckRules.SemRule.SemInstRule
{
    internal class SemCommentRule
    {
        /// <summary>
        /// 单词条指令的语义检查规则主动入口
        /// </summary>
        internal static bool CheckRule(ref InstToken token)
        {
            return true;
        }
    }
}
