/*
 * Operand rule for OperandType.OffsetBit: Tpye reports that type, and CheckRule returns true for
 * every operand token and operand info, including null, so any offset passes.
 */
using Compile.CheckRules.LexRule;
using Compile.ModelInfo;
using Support.InstInfoNS;

namespace Compile.CheckRules.SemRule.SemInstRule.SemInstOperandRule
{
    internal class SemInstOperandOffsetBitRule : ISemInstOperandRule
    {
        public OperandType Tpye
        {
            get
            {
                return OperandType.OffsetBit;
            }
        }
        public bool CheckRule(InstOperandToken operand, Operand operandInfo)
        {
            return true;
        }
    }
}
