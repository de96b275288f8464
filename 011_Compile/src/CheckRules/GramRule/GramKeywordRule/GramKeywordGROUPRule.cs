/*
 * Keyword check unit for GROUP that reports TagType.GROUP through LabelType. Its nesting check
 * answers true, and its entry points return without effect.
 */
using System.Collections.Generic;
using Compile.CheckRules.LexRule;

namespace Compile.CheckRules.GramRule.GramKeywordRule
{
    class GramKeywordGROUPRule : IGramKeywordRule
    {
        public TagType LabelType
        {
            get { return TagType.GROUP; }
        }

        //GROUP组中，不能出现嵌套的GROUP组
        private bool CheckNoNesting(List<StructInfo> curStructInfos)
        {
            // Returns true for any list, empty or not, so nesting is not detected here.
            return true;
        }

        /// <summary>
        /// Both entry points return immediately and report nothing.
        /// </summary>
        public void WarningCheckRule(List<InstOperandToken> operandToken, int rowIndex, int colIndex, List<StructInfo> curStructInfos, List<StructInfo> allStrcutInfos)
        {
        }

        public void FaultCheckRule(List<InstOperandToken> operandToken, int rowIndex, int colIndex, List<StructInfo> curStructInfos, List<StructInfo> allStrcutInfos)
        {
        }
    }
}
