/*
 * Declares the EX hardware rule: CheckRule takes no arguments, and helpers take two address lists
 * or two integers; every body is empty, so calls have no effect.
 */
using System.Collections.Generic;

namespace Compile.CheckRules.SemRule.SemHardRule
{
    internal class SemHardEXRule
    {
        internal static void CheckRule()
        {
        }
        private static void CheckAddresses(List<string> first, List<string> second)
        {
        
        }
        private static void CheckRange(int first, int second)
        { 
        
        }
    }
}
