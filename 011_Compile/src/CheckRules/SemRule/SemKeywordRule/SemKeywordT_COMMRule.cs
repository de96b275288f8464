/*
 * Semantic rule for t_comm blocks, keyed to TagType.comm. Its CheckRule names StructInfo with a
 * full namespace path, which is the same type the interface uses. The class keeps a list of comm
 * names.
 */
using System.Collections.Generic;
using Compile.CheckRules.GramRule.GramKeywordRule;


namespace Compile.CheckRules.SemRule.SemKeywordRule
{
    /// <summary>
    /// t_comm块语义规则
    /// </summary>
    internal class SemKeywordT_COMMRule : ISemkeywordRule
    {
        private List<string> commNameList = new List<string>();

        public TagType LabelType
        {
            get { return TagType.comm; }
        }

        public void CheckRule(GramRule.GramKeywordRule.StructInfo info)
        {
        }

        public void InitState()
        {
        }
    }
}
