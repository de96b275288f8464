/*
 * Splits one instruction line into an InstToken. The first word, split on spaces and tabs, becomes
 * the operator, and each later word becomes an operand token holding only its raw text. CheckRule
 * rejects null, empty or whitespace-only input before any split, which guarantees the split yields
 * at least one word, so both index 0 and RemoveAt(0) are in range. For example, "LD  X0" with two
 * spaces gives operator LD and one operand, X0, because empty entries are removed.
 */
using System.Collections.Generic;

using Compile.ModelInfo;


namespace Compile.CheckRules.LexRule.LexInstRule
{
    internal class LexInstRules
    {
        /// <summary>
        /// Splits the instruction into its operator and operand tokens; an empty instruction
        /// throws LexException(LexInstEmpty).
        /// </summary>
        internal static void CheckRule(string str, ref InstToken instToken)
        {
            if (string.IsNullOrWhiteSpace(str))
                throw new LexException(LexError.LexInstEmpty);
            BuildOperatorToken(str, ref instToken);
            List<string> operands;
            BuildOperandStrings(str, out operands);
            // The list must exist before the loop because BuildOperandToken adds to it; a fresh
            // list also means operands left from an earlier use of the token are discarded.
            instToken.Operands = new List<InstOperandToken>();
            foreach (string operand in operands)
                BuildOperandToken(operand, ref instToken);
        }

        #region 指令token生成
        
        /// <summary>
        /// 操作数Token生成
        /// </summary>
        private static void BuildOperandStrings(string str, out List<string> operands)
        {
            // Everything after the operator, split on blanks.
            operands = new List<string>(str.Trim().Split(new[] { ' ', '\t' }, System.StringSplitOptions.RemoveEmptyEntries));
            // Drops the operator word; the split matches BuildOperatorToken's, so the remaining
            // words are exactly the text after the operator.
            operands.RemoveAt(0);
        }

        /// <summary>
        /// 指令操作符token生成
        /// </summary>
        private static void BuildOperatorToken(string str, ref InstToken token)
        {
            token.Operator = str.Trim().Split(new[] { ' ', '\t' }, System.StringSplitOptions.RemoveEmptyEntries)[0];
        }

        /// <summary>
        /// 单操作数token生成
        /// </summary>
        private static void BuildOperandToken(string str, ref InstToken token)
        {
            // Only Operand is set; OperType, register, offset and constant fields keep their
            // default values.
            token.Operands.Add(new InstOperandToken { Operand = str });
        }

        #endregion

    }
}
