/*
 * Operand rule for OperandType.OffsetWord: Tpye reports that type, and CheckRule returns true for
 * any operand token and operand info, so any offset passes.
 */
using Compile.CheckRules.LexRule;
using Compile.ModelInfo;
using Support.InstInfoNS;

namespace Compile.CheckRules.SemRule.SemInstRule.SemInstOperandRule
{
    class SemInstOperandOffserWordRule : ISemInstOperandRule
    {
        public OperandType Tpye
        {
            get
            {
                return OperandType.OffsetWord;
            }
        }
        public bool CheckRule(InstOperandToken operand, Operand operandInfo)
        {
            return true;
        }
    }
}
