/*
 * Defines an instruction entry with a name and input and output lists, plus two static helpers:
 * BuildLookup returns null for any list, and TryParse returns true with both out values null,
 * whatever CPU type and lines it gets.
 */
using System.Collections.Generic;
using static CCompiler.Common.Hardware;

namespace CCompiler.Backend
{
    class InstructionSetParser
    {
        public class InstructionEntry
        {
            public string Name;
            public List<string> Inputs;
            public List<string> Outputs;
        }

        /// <summary>
        /// NoInlining stops the JIT from inlining this method into its callers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Dictionary<string, List<string>> BuildLookup(List<InstructionEntry> entries)
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool TryParse(CPUType cpuType, List<string> lines, out List<InstructionEntry> entries, out string error)
        {
            entries = null;
            error = null;
            return true;
        }
    }
}
