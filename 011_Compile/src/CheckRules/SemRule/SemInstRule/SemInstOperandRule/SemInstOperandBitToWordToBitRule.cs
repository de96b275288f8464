/*
 * Operand rule for OperandType.BitToWordToBit, with both members implemented explicitly, so Tpye
 * and CheckRule can only be reached through an ISemInstOperandRule reference; CheckRule always
 * returns true.
 */
using Compile.CheckRules.LexRule;
using Compile.ModelInfo;
using Support.InstInfoNS;

namespace Compile.CheckRules.SemRule.SemInstRule.SemInstOperandRule
{
    class SemInstOperandBitToWordToBitRule : ISemInstOperandRule
    {
        OperandType ISemInstOperandRule.Tpye
        {
            get
            {
                return OperandType.BitToWordToBit;
            }
        }
        bool ISemInstOperandRule.CheckRule(InstOperandToken operand, Operand operandInfo)
        {
            return true;
        }
    }
}
