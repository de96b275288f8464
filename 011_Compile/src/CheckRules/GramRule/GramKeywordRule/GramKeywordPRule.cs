/*
 * Keyword check unit whose LabelType is TagType.P. Its private operand-count check answers true,
 * and its warning and fault entry points return without effect.
 */
using System.Collections.Generic;
using Compile.CheckRules.LexRule;

namespace Compile.CheckRules.GramRule.GramKeywordRule
{
    class GramKeywordPRule : IGramKeywordRule
    {
        public TagType LabelType
        {
            get { return TagType.P; }
        }

        //P.P语句操作数个数为2
        private bool CheckOperandCount(List<StructInfo> curStructInfos, List<StructInfo> allStrcutInfos)
        {
            // Returns true for any pair of lists, null or empty included, since neither is read.
            return true;
        }
        /// <summary>
        /// Both entry points return at once and leave every argument as it was.
        /// </summary>
        public void WarningCheckRule(List<InstOperandToken> operandToken, int rowIndex, int colIndex, List<StructInfo> curStructInfos, List<StructInfo> allStrcutInfos)
        {
        }

        public void FaultCheckRule(List<InstOperandToken> operandToken, int rowIndex, int colIndex, List<StructInfo> curStructInfos, List<StructInfo> allStrcutInfos)
        {
        }
    }
}
