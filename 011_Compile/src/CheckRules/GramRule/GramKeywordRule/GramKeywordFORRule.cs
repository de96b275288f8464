/*
 * Keyword check unit for FOR that reports TagType.FOR through LabelType. Its private checks on
 * operand count and iteration count each answer true. Its fault and warning entry points do
 * nothing.
 */
using System.Collections.Generic;
using Compile.CheckRules.LexRule;

namespace Compile.CheckRules.GramRule.GramKeywordRule
{
    //FOR XX,N
    class GramKeywordFORRule : IGramKeywordRule
    {
        public TagType LabelType
        {
            get { return TagType.FOR; }
        }

        //操作数个数
        private bool CheckOperandCount(List<StructInfo> curStructInfos)
        {
            // Returns true for any list, since the list is not read.
            return true;
        }
        //迭代次数需要大于3
        private bool CheckIterationCount(List<StructInfo> curStructInfos)
        {
            // Returns true for any input, so an iteration count of 3 or less is not rejected by
            // this method.
            return true;
        }
        /// <summary>
        /// Returns without reading its arguments or reporting anything.
        /// </summary>
        public void FaultCheckRule(List<InstOperandToken> operandToken, int rowIndex, int colIndex, List<StructInfo> curStructInfos, List<StructInfo> allStrcutInfos)
        {
        }

        public void WarningCheckRule(List<InstOperandToken> operandToken, int rowIndex, int colIndex, List<StructInfo> curStructInfos, List<StructInfo> allStrcutInfos)
        {
        }
    }
}
