/*
 * Contract for grammar-stage keyword checks: a rule names its TagType and runs separate fault and
 * warning passes over one instruction's operands, its row and column, and the StructInfo lists.
 */
using System.Collections.Generic;
using Compile.CheckRules.LexRule;

namespace Compile.CheckRules.GramRule.GramKeywordRule
{
    interface IGramKeywordRule
    {
        TagType LabelType { get; }
        void FaultCheckRule(List<InstOperandToken> operandToken, int rowIndex, int colIndex, List<StructInfo> curStructInfos,
            List<StructInfo> allStrcutInfos);
        void WarningCheckRule(List<InstOperandToken> operandToken, int rowIndex, int colIndex, List<StructInfo> curStructInfos,
            List<StructInfo> allStrcutInfos);
    }
}
