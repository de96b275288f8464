/*
 * Keyword check unit for GROUPE that reports TagType.GROUPE through LabelType. Its one private
 * placement check answers true. Its fault and warning entry points return without effect.
 */
using System.Collections.Generic;
using Compile.CheckRules.LexRule;

namespace Compile.CheckRules.GramRule.GramKeywordRule
{
    //标号列表1，标号列表，N1,N2
    class GramKeywordGROUPERule : IGramKeywordRule
    {
        public TagType LabelType
        {
            get { return TagType.GROUPE; }
        }

        //GROUPE假指令和同标号的SRET假指令需要在同一页，不同段
        private bool CheckSretPlacement(int rowIndex, List<StructInfo> curStructInfos, List<StructInfo> allStrcutInfos)
        {
            // Returns true for any row and lists, so the row index plays no part in the result.
            return true;
        }

        /// <summary>
        /// Neither entry point reads the tokens, row, column or lists.
        /// </summary>
        public void FaultCheckRule(List<InstOperandToken> operandToken, int rowIndex, int colIndex, List<StructInfo> curStructInfos, List<StructInfo> allStrcutInfos)
        {
        }

        public void WarningCheckRule(List<InstOperandToken> operandToken, int rowIndex, int colIndex, List<StructInfo> curStructInfos, List<StructInfo> allStrcutInfos)
        {
        }
    }
}
