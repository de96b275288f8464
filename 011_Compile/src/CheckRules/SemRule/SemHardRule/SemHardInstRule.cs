/*
 * Takes a list of tokens paired with their cells, the same shape Rules builds when lexing
 * elements; CheckRule and CheckToken, which also takes two string lists, leave their arguments
 * unchanged.
 */
using System.Collections.Generic;
using System.Drawing;

using Compile.CheckRules.LexRule;

namespace Compile.CheckRules.SemRule.SemHardRule
{
    internal class SemHardInstRule
    {
        internal static void CheckRule(List<KeyValuePair<Point, InstToken>> tokens)
        {
        }
        private static void CheckToken(Point position, InstToken token, List<string> first, List<string> second)
        { 
            
        }
    }
}
