/*
 * Grammar rule for the T_MOD keyword tag. LabelType names the tag handled, and both check methods
 * accept operands, position and structure lists but return without raising a GramException or
 * reporting.
 */
using System.Collections.Generic;
using Compile.CheckRules.LexRule;

namespace Compile.CheckRules.GramRule.GramKeywordRule
{
    class GramKeywordT_MODRule : IGramKeywordRule
    {
        /// <summary>
        /// Selects this rule for tokens tagged TagType.T_MOD.
        /// </summary>
        public TagType LabelType
        {
            get
            {
                return TagType.T_MOD;
            }
        }

        /// <summary>
        /// Returns true for any structure list, empty or null included.
        /// </summary>
        private bool Decompose(List<StructInfo> structInfos)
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
