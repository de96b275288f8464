using System.Collections.Generic;
using Compile.CheckRules.LexRule;

namespace Compile.CheckRules.GramRule.GramKeywordRule
{
    class GramKeywordIRule : IGramKeywordRule
    {
        /// <summary>
        /// Selects this rule for tokens tagged TagType.I.
        /// </summary>
        public TagType LabelType
        {
            get
            {
                return TagType.I;
            }
        }

        /// <summary>
        /// Returns true whatever the two structure lists hold, including when they are empty or
        /// null.
        /// </summary>
        private bool Decompose(List<StructInfo> structInfos, List<StructInfo> otherStructInfos)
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
