/*
 * Grammar rule for the IRET keyword tag. LabelType gives the tag it handles, and both check
 * methods take the instruction operands, position and structure lists but return without throwing
 * or reporting anything.
 */
using System.Collections.Generic;
using Compile.CheckRules.LexRule;

namespace Compile.CheckRules.GramRule.GramKeywordRule
{
    class GramKeywordIRETRule : IGramKeywordRule
    {
        /// <summary>
        /// Selects this rule for tokens tagged TagType.IRET.
        /// </summary>
        public TagType LabelType
        {
            get
            {
                return TagType.IRET;
            }
        }

        /// <summary>
        /// Ignores its count and both lists and returns true for every input.
        /// </summary>
        private bool Decompose(int count, List<StructInfo> curStructInfos, List<StructInfo> allStructInfos)
        {
            return true;
        }

        public void WarningCheckRule(List<InstOperandToken> operandToken, int rowIndex, int colIndex, List<StructInfo> curStructInfos, List<StructInfo> allStrcutInfos)
        {
           
        }

        public void FaultCheckRule(List<InstOperandToken> operandToken, int rowIndex, int colIndex, List<StructInfo> curStructInfos, List<StructInfo> allStrcutInfos)
        {
           
        }
    }
}
