/*
 * Groups the parsing of one operand's format into an InstOperandToken. CheckRule takes the operand
 * text. The private Parse helpers for registers, offsets, constants, offset registers, indirect
 * forms and immediates each take a char pointer into that text plus the token by reference, and
 * return a bool. The Read helpers instead return a char pointer and report through an out flag
 * whether their piece was found. In the shown code CheckRule does nothing, each Parse helper
 * returns true, and each Read helper sets found to false and returns null.
 */
using Compile.CheckRules;
using Compile.CheckRules.LexRule.LexInstRule;

namespace Compile.CheckRules.LexRule.LexInstRule.LexInstOperandRule
{
    internal class LexInstOperandFormatRule
    {
        internal static void CheckRule(string str, ref InstOperandToken token)
        {
        }

        unsafe private static bool ParseRegister(char* ptr, ref InstOperandToken token)
        {
            return true;
        }
        unsafe private static bool ParseOffset(char* ptr, ref InstOperandToken token)
        {
            return true;
        }
        unsafe private static bool ParseConstant(char* ptr, ref InstOperandToken token)
        {
            return true;
        }
        unsafe private static bool ParseOffsetRegister(char* ptr, ref InstOperandToken token)
        {
            return true;
        }
        unsafe private static bool ParseIndirect(char* ptr, ref InstOperandToken token)
        {
            return true;
        }
        unsafe private static char* ReadIndirectRegister(char* ptr, ref InstOperandToken token, out bool found)
        {
            // found is set before the null return, so a caller can test found rather than the
            // pointer to tell a miss.
            found = false;
            return null;
        }
        unsafe private static char* ReadAtPrefix(char* ptr, ref InstOperandToken token, out bool found)
        {
            found = false;
            return null;
        }
        unsafe private static char* ReadAtOffset(char* ptr, ref InstOperandToken token, out bool found)
        {
            found = false;
            return null;
        }
        unsafe private static bool ParseImmediate(char* ptr, ref InstOperandToken token)
        {
            return true;
        }
    }
}
