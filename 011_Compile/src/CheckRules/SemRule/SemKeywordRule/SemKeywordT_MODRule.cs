/*
 * Semantic rule for module blocks, matched through TagType.module. It holds a list of module names
 * that starts empty for each instance.
 */
using System.Collections.Generic;
using Compile.CheckRules.GramRule.GramKeywordRule;


namespace Compile.CheckRules.SemRule.SemKeywordRule
{
    internal class SemKeywordT_MODRule : ISemkeywordRule
    {
        private List<string> modNamelist = new List<string>();

        public TagType LabelType
        {
            get { return TagType.module; }
        }

        public void CheckRule(GramRule.GramKeywordRule.StructInfo info)
        {
        }

        public void InitState()
        {
        }
    }
}
