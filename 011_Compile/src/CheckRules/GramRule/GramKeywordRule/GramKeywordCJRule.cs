/*
 * Keyword check unit for CJ that reports TagType.CJ through LabelType, so it can be picked out of
 * a rule list by tag.
 */
using System.Collections.Generic;
using Compile.CheckRules.LexRule;

namespace Compile.CheckRules.GramRule.GramKeywordRule
{
   //CJ 标号
    class GramKeywordCJRule : IGramKeywordRule
    {
        public TagType LabelType
        {
            get { return TagType.CJ; }
        }

        //CJ假指令操作数为1个
        private bool CheckOperandCount(List<StructInfo> curStructInfos)
        {
            // Yields true whatever the list holds, null and empty included, since its argument is
            // not read.
            return true;
        }

        /// <summary>
        /// Neither check entry point reads or changes its arguments.
        /// </summary>
        public void WarningCheckRule(List<InstOperandToken> operandToken, int rowIndex, int colIndex, List<StructInfo> curStructInfos, List<StructInfo> allStrcutInfos)
        {
        }

        public void FaultCheckRule(List<InstOperandToken> operandToken, int rowIndex, int colIndex, List<StructInfo> curStructInfos, List<StructInfo> allStrcutInfos)
        {
        }
    }
}
