/*
 * Grammar rule for the SBLOCKE keyword tag. LabelType names the tag handled, and both check
 * methods accept the operand tokens, position and structure lists but return without raising a
 * GramException or reporting.
 */
using System.Collections.Generic;
using Compile.CheckRules.LexRule;

namespace Compile.CheckRules.GramRule.GramKeywordRule
{
    class GramKeywordSBLOCKERule : IGramKeywordRule
    {
        /// <summary>
        /// Selects this rule for tokens tagged TagType.SBLOCKE.
        /// </summary>
        public TagType LabelType
        {
            get
            {
                return TagType.SBLOCKE;
            }
        }

        /// <summary>
        /// Returns true regardless of count or the contents of either structure list.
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
