/*
 * Declares the Pulse hardware rule: CheckRule takes no arguments, and helpers take two address
 * lists, two integers or one string list; every body is empty, so calls have no effect.
 */
using System.Collections.Generic;

namespace Compile.CheckRules.SemRule.SemHardRule
{
    internal class SemHardPulseRule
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
        private static void CheckList(List<string> items)
        { 
        
        }
    }
}
