/*
 * Groups ladder diagram grammar checks over a list of LadElement; CheckRule and both private
 * checks return without inspecting the elements or raising errors.
 */
using System.Collections.Generic;
using System.Drawing;
using Support.Data.LadGrid;
using Support.Data;
using Compile.CheckRules.LexRule;
using Operation = System.Collections.Generic.KeyValuePair<System.Drawing.Point, Compile.CheckRules.LexRule.InstToken>;

namespace Compile.CheckRules.GramRule.GramLadRule
{
    class GramLadRules
    {
        internal static void CheckRule(List<LadElement> elements)
        {
        }

        private static void CheckLabelAndExpHead(List<LadElement> elements)
        {
        }

        private static void CheckCoilCount(List<LadElement> elements)
        {
        }


    }  
}
