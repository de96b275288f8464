/*
 * Holds a static table of operand rules, one instance for each of seventeen operand rule classes,
 * together with static checks on instruction operands. As shown, each check method returns true,
 * or does nothing, whatever it is given, so no operand token is rejected here. The instRules list
 * is built once, when the class is first used.
 */
using Compile.CheckRules.LexRule;
using Compile.CheckRules.SemRule.SemInstRule.SemInstOperandRule;
using Compile.ModelInfo;
using Support.InstInfoNS;
using System.Collections.Generic;

namespace Compile.CheckRules.SemRule.SemInstRule
{
    class SemInstOperandRules
    {
        /// <summary>
        /// 操作数编译规则集合
        /// </summary>
        static List<ISemInstOperandRule> instRules = new List<ISemInstOperandRule>()
        {
            new SemInstOperandBitRule(),
            new SemInstOperandWordRule(),
            new SemInstOperandOffsetBitRule(),
            new SemInstOperandOffserWordRule(),
            new SemInstOperandWordToBitRule(),
            new SemInstOperandBitToWordRule(),
            new SemInstOperandOffsetWordToBitRule(),
            new SemInstOperandOffsetBitToWordRule(),
            new SemInstOperandK16Rule(),
            new SemInstOperandK32Rule(),
            new SemInstOperandF32Rule(),
            new SemInstOperandK64Rule(),
            new SemInstOperandF64Rule(),
            new SemInstOperandPLabelRule(),
            new SemInstOperandILabelRule(),
            new SemInstOperandBitToWordToBitRule(),
            new SemInstOperandOffsetBitToWordToBitRule()
        };

        /// <summary>
        /// Returns true for any token and instruction, including null, without looking up a rule in
        /// instRules.
        /// </summary>
        internal static bool CheckRule(InstToken token, Inst inst)
        {
            return true;
        }

        /// <summary>
        /// Returns null, not an empty list, so a caller that iterates the result must test it for
        /// null first.
        /// </summary>
        private static List<InstOperandToken> GetNotAllocatedOperands(InstOperandToken m)
        {
            return null;
        }

        /// <summary>
        /// Takes no action on either argument and has no side effects.
        /// </summary>
        private static void CheckParamOption(InstOperandToken m, RegInfo o)
        {

        }

        private static bool CheckMatchedOperand(InstOperandToken m, Operand o)
        {
            return true;
        }

        /// <summary>
        /// A true result does not mean a rule was found: o is always set to null, so test o before
        /// calling any of its members.
        /// </summary>
        private static bool TryGetOperandRule(OperandType m, out ISemInstOperandRule o)
        {
            o = null;
            return true;
        }

        /// <summary>
        /// Like the three checks below it, this returns true for any input, so no register type,
        /// operand type, register number or bit number is rejected, out of range or not.
        /// </summary>
        internal static bool CheckRegType(string regType, List<InternalRegTypeEnum> bitObjType)
        {
            return true;
        }

        internal static bool CheckOperandType(OperandTypeEnum operandType, List<OperandTypeEnum> operandTypes)
        {
            return true;
        }

        internal static bool CheckRegRange(string regType, int regNum)
        {
            return true;
        }

        internal static bool CheckBitRange(int bitNum)
        {
            return true;
        }
    }
}
