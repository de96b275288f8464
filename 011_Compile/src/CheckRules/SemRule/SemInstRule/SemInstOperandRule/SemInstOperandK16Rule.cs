/*
 * Operand rule whose Tpye is OperandType.ImmWord; CheckRule returns true for any operand token and
 * operand info, so every value passes, with no range check.
 */
using Compile.CheckRules.LexRule;
using Compile.ModelInfo;
using Support.InstInfoNS;

namespace Compile.CheckRules.SemRule.SemInstRule.SemInstOperandRule
{
    class SemInstOperandK16Rule : ISemInstOperandRule
    {
        public OperandType Tpye
        {
            get
            {
                return OperandType.ImmWord;
            }
        }
        public bool CheckRule(InstOperandToken operand, Operand operandInfo)
        {
            return true;
        }
    }
}
