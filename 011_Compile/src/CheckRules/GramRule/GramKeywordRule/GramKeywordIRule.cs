using System.Collections.Generic;
using Support.Instruction;
using Support.Instruction.Decode;
using Compile.CheckRules.LexRule;
using Support.Supplier;

namespace Compile.CheckRules.GramRule.GramKeywordRule
{
    class GramKeywordIRule : IGramKeywordRule
    {
        public TagType LabelType
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Returns true for any pair of lists, including empty ones, without reading them.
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
