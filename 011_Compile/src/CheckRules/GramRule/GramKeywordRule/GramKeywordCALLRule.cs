/*
 * Keyword check unit for CALL that reports TagType.CALL through LabelType, so a registry can
 * select it by tag.
 */
using System.Collections.Generic;
using Compile.CheckRules.LexRule;

namespace Compile.CheckRules.GramRule.GramKeywordRule
{
    class GramKeywordCALLRule : IGramKeywordRule
    {
        public TagType LabelType
        {
            get { return TagType.CALL; }
        }


        //CALL的操作数个数检查
        private bool CheckOperandCount(List<StructInfo> curStructInfos)
        {
            // Returns true for any list, including null or empty, because the list is never read.
            return true;
        }

        /// <summary>
        /// Both check entry points return at once and leave the operand tokens and both structure
        /// lists as they were.
        /// </summary>
        public void WarningCheckRule(List<InstOperandToken> operandToken, int rowIndex, int colIndex, List<StructInfo> curStructInfos, List<StructInfo> allStrcutInfos)
        {
        }

        public void FaultCheckRule(List<InstOperandToken> operandToken, int rowIndex, int colIndex, List<StructInfo> curStructInfos, List<StructInfo> allStrcutInfos)
        {
        }
    }
}
