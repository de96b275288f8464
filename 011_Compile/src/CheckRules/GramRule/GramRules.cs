/*
 * Entry points for grammar checking of instructions, ladder elements and keyword token streams.
 * Only GramKeywordCheck does work, handing the tokens and check level to GramKeywordRules and
 * returning the structure list it produces.
 */
using System.Collections.Generic;
using System.Drawing;
using Compile.CheckRules.GramRule.GramKeywordRule;
using Support;
using Support.Data.LadGrid;
using Compile.CheckRules.GramRule.GramLadRule;
using Compile.CheckRules.LexRule;
using Operation = System.Collections.Generic.KeyValuePair<System.Drawing.Point, Compile.CheckRules.LexRule.InstToken>;

namespace Compile.CheckRules.GramRule
{
    class GramRules
    {
        internal static void GramInstCheck(InstToken instToken)
        {
        }

        internal static void GramLadCheck(List<LadElement> elements)
        {
        }

        /// <summary>
        /// structInfo is assigned by GramKeywordRules.CheckRule; with no catch, any exception it
        /// throws, such as a GramException, reaches the caller.
        /// </summary>
        internal static void GramKeywordCheck(List<Operation> tokens, CheckLevel level,out List<GramKeywordRule.StructInfo> structInfo)
        {
            try
            {                                          
                GramKeywordRules.CheckRule(tokens, level, out structInfo);
            }
            finally
            {
                
            }
        }
    }
}
