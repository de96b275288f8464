/*
 * Keyword check unit for NEXT that reports TagType.NEXT through LabelType. Its FOR-matching check
 * answers true, and its fault and warning entry points do nothing.
 */
using System.Collections.Generic;
using Compile.CheckRules.LexRule;
//NEXT DQ0.I2.C10

namespace Compile.CheckRules.GramRule.GramKeywordRule
{
    class GramKeywordNEXTRule:IGramKeywordRule
    {
        public TagType LabelType
        {
            get { return TagType.NEXT; }
        }

        /// <summary>
        /// Both entry points return without reading the operands, position or structure lists.
        /// </summary>
        public void FaultCheckRule(List<InstOperandToken> operandToken, int rowIndex, int colIndex, List<StructInfo> curStructInfos, List<StructInfo> allStrcutInfos)
        {
        }

        public void WarningCheckRule(List<InstOperandToken> operandToken, int rowIndex, int colIndex, List<StructInfo> curStructInfos, List<StructInfo> allStrcutInfos)
        {
        }

        //NEXT需要有配对的FOR,此外，NEXT的标号必须和栈顶的FOR指令的标号一致
        private bool CheckForMatch(int rowIndex, List<StructInfo> curStructInfos, List<StructInfo> allStrcutInfos)
        {
            // Returns true for any row and lists, so a NEXT without a FOR is not reported by this
            // method.
            return true;
        }
    }
}
