/*
 * Checks one operand token against its Operand info for a given OperandType, returning a bool.
 */
using Compile.CheckRules.LexRule;
using Compile.ModelInfo;

namespace Compile.CheckRules.SemRule.SemInstRule
{
    interface ISemInstOperandRule
    {       
        OperandType Tpye { get;}
        bool CheckRule(InstOperandToken operand, Operand operandInfo);
    } 
}
