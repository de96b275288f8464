/*
 * Keyword check unit for FEND that reports TagType.FEND through LabelType. Its private direction
 * and operand-count checks answer true without reading their input. Its warning and fault entry
 * points return without effect.
 */
using System.Collections.Generic;
using Compile.CheckRules.LexRule;

namespace Compile.CheckRules.GramRule.GramKeywordRule
{
    class GramKeywordFENDRule : IGramKeywordRule
    {
        public TagType LabelType
        {
            get { return TagType.FEND; }
        }

        //FEND必须将扫描区方向调转到反向和栈顶方向一致
        private bool CheckScanDirection(List<StructInfo> curStructInfos, List<StructInfo> allStrcutInfos)
        {
            // Returns true for any lists given, so no reverse-direction mismatch is signalled
            // here.
            return true;
        }

        //FEND操作数个数为0
        private bool CheckOperandCount(List<StructInfo> curStructInfos)
        {
            // Yields true whether the list is null, empty or full.
            return true;
        }


        /// <summary>
        /// Both entry points below return at once and report nothing for any input.
        /// </summary>
        public void WarningCheckRule(List<InstOperandToken> operandToken, int rowIndex, int colIndex, List<StructInfo> curStructInfos, List<StructInfo> allStrcutInfos)
        {
        }

        public void FaultCheckRule(List<InstOperandToken> operandToken, int rowIndex, int colIndex, List<StructInfo> curStructInfos, List<StructInfo> allStrcutInfos)
        {
        }
    }
}
