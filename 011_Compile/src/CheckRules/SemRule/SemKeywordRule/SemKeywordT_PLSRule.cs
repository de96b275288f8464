/*
 * Semantic rule for pls blocks, found by SemKeywordRules through TagType.pls. It holds a list of
 * pls index strings that starts empty for each instance.
 */
using System.Collections.Generic;
using Compile.CheckRules.GramRule.GramKeywordRule;
using Support;
using Support.InstInfoNS;


namespace Compile.CheckRules.SemRule.SemKeywordRule
{
    internal class SemKeywordT_PLSRule : ISemkeywordRule
    {
        private List<string> plsIndexList = new List<string>();

        public TagType LabelType
        {
            get { return TagType.pls; }
        }


        public void CheckRule(StructInfo info)
        {
        }

        public void InitState()
        {
        }
    }
}
