/*
 * Operand rule for OperandType.WordToBit: Tpye reports that type, and CheckRule returns true for
 * every operand token and operand info, null included, accepting all input.
 */
using Compile.CheckRules.LexRule;
using Compile.ModelInfo;

namespace Compile.CheckRules.SemRule.SemInstRule.SemInstOperandRule
{
    class SemInstOperandWordToBitRule : ISemInstOperandRule
    {
        public OperandType Tpye
        {
            get
            {
                return OperandType.WordToBit;
            }
        }
        public bool CheckRule(InstOperandToken operand, Operand operandInfo)
        {
            return true;
        }
    }
}
