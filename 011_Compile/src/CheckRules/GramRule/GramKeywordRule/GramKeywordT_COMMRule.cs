/*
 * Keyword check unit for T_COMM that reports TagType.T_COMM through LabelType. Its operand-count
 * check answers true, and its warning and fault entry points return without effect.
 */
using System.Collections.Generic;
using Compile.CheckRules.LexRule;

namespace Compile.CheckRules.GramRule.GramKeywordRule
{
    //T_COMM N1，N2
    class GramKeywordT_COMMRule : IGramKeywordRule
    {
        public TagType LabelType
        {
            get { return TagType.T_COMM; }
        }

        //T_COMM操作数为2个
        private bool CheckOperandCount(List<StructInfo> curStructInfos)
        {
            // Returns true for any list, so an operand count other than 2 is not flagged by this
            // method.
            return true;
        }

        /// <summary>
        /// Neither entry point reads the operand tokens, position or structure lists.
        /// </summary>
        public void WarningCheckRule(List<InstOperandToken> operandToken, int rowIndex, int colIndex, List<StructInfo> curStructInfos, List<StructInfo> allStrcutInfos)
        {
        }

        public void FaultCheckRule(List<InstOperandToken> operandToken, int rowIndex, int colIndex, List<StructInfo> curStructInfos, List<StructInfo> allStrcutInfos)
        {
        }
    }
}
