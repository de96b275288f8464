/*
 * Operand rule whose Tpye is OperandType.ImmDoubleWord; CheckRule returns true for any operand
 * token and operand info, so every value passes, with no range check.
 */
using Compile.CheckRules.LexRule;
using Compile.ModelInfo;
using Support.InstInfoNS;

namespace Compile.CheckRules.SemRule.SemInstRule.SemInstOperandRule
{
    class SemInstOperandK64Rule : ISemInstOperandRule
    {
        public OperandType Tpye
        {
            get
            {
                return OperandType.ImmDoubleWord;
            }
        }
        public bool CheckRule(InstOperandToken operand, Operand operandInfo)
        {
            return true;
        }
    }
}
