/*
 * Keyword check unit for SRET that reports TagType.SRET through LabelType. Its two private checks,
 * one for a paired GROUPE and one for label agreement with the top entry, each answer true without
 * reading their input. Its fault and warning entry points return without effect.
 */
using System.Collections.Generic;
using Compile.CheckRules.LexRule;

namespace Compile.CheckRules.GramRule.GramKeywordRule
{
    class GramKeywordSRETRule : IGramKeywordRule
    {
        public TagType LabelType
        {
            get { return TagType.SRET; }
        }

        //SRET需要有配对的GROUPE
        private bool CheckGroupeMatch(int rowIndex, List<StructInfo> curStructInfos, List<StructInfo> allStrcutInfos)
        {
            // Returns true for any row and lists, so an SRET with no GROUPE is not reported here.
            return true;
        }
        //SRET的标号必须和栈顶的GROUPE假指令的标号匹配
        private bool CheckLabelMatch(List<StructInfo> curStructInfos)
        {
            // Yields true whatever the list holds, including an empty list with no top entry.
            return true;
        }

        /// <summary>
        /// Both entry points return immediately and report nothing.
        /// </summary>
        public void FaultCheckRule(List<InstOperandToken> operandToken, int rowIndex, int colIndex, List<StructInfo> curStructInfos, List<StructInfo> allStrcutInfos)
        {
        }

        public void WarningCheckRule(List<InstOperandToken> operandToken, int rowIndex, int colIndex, List<StructInfo> curStructInfos, List<StructInfo> allStrcutInfos)
        {
        }
    }
}
