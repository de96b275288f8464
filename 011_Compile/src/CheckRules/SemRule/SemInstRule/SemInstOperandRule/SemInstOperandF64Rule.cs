/*
 * Operand rule for the ImmF64 operand type: Tpye reports OperandType.ImmF64, and CheckRule returns
 * true for any token and operand info, so no 64-bit float immediate is rejected.
 */
using Compile.CheckRules.LexRule;
using Compile.ModelInfo;
using Support.InstInfoNS;

namespace Compile.CheckRules.SemRule.SemInstRule.SemInstOperandRule
{
    class SemInstOperandF64Rule : ISemInstOperandRule
    {
        public OperandType Tpye
        {
            get
            {
                return OperandType.ImmF64;
            }
        }
        public bool CheckRule(InstOperandToken operand, Operand operandInfo)
        {
            return true;
        }
    }
}
