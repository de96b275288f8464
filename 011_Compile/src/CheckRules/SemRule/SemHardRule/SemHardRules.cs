/*
 * Entry for the hardware semantic rules, with one CheckRule overload for a list of cell-tagged
 * tokens and one for a single InstToken, plus private Initialize and PrepareTokens helpers. None
 * of these bodies performs any work, so each call returns without changing its input.
 */
using System.Collections.Generic;
using System.Drawing;

using Support;

using Compile.CheckRules.LexRule;

namespace Compile.CheckRules.SemRule.SemHardRule
{
    internal class SemHardRules
    {
        #region 辅助函数

        private static void Initialize()
        {
        }
        private static void PrepareTokens(List<KeyValuePair<Point, InstToken>> tokens)
        { 
        
        }

        #endregion

        internal static void CheckRule(List<KeyValuePair<Point, InstToken>> tokens)
        {
        }

        internal static void CheckRule(InstToken token)
        {
            ;
        }

    }
}
