/*
 * Static catalog of instruction parameters, looked up by instruction name and then by integer
 * index. The lookup methods read paramsByInstruction, which the static constructor creates empty.
 * Until it holds entries, every Try method returns false.
 */
using PeltaRo.App.XCPLC;
using System.Collections.Generic;
using System.Windows.Forms;
using ParamReading;
using TreeModel;
using ValueRecords;

namespace PlcInstructions
{
    internal class PlcInstructionCatalog
    {
        private static InstExDataConfig config;
        /// <summary>
        /// Outer key is the instruction name; inner key is a parameter index within that
        /// instruction.
        /// </summary>
        private static Dictionary<string, Dictionary<int, Param>> paramsByInstruction;
        internal static void Load()
        {
        }

        internal static List<InstGroupConifg> GetInstGroups()
        {
            return null;
        }

        internal static bool IsKnownGroup(string name)
        {
            return true;
        }

        internal static bool IsKnownInstruction(string name)
        {
            return true;
        }

        internal static bool TryGetBlocks(string name, out List<DataBlock> blocks)
        {
            blocks = null;
            // Succeeds only when the instruction exists and has a parameter at index 15, and
            // ReadContents then fills blocks. A known instruction without index 15 returns false
            // with blocks null.
            if (paramsByInstruction.TryGetValue(name, out var instructionParams) && instructionParams.TryGetValue(15, out var blocksParam))
            {
                blocksParam.ReadContents(out blocks);
                return true;
            }
            return false;
        }

        internal static bool TryGetItems(string name, out List<ValueRecord> records)
        {
            records = null;
            if (paramsByInstruction.TryGetValue(name, out var instructionParams))
            {
                if (instructionParams.TryGetValue(717, out var recordsParam))
                {
                    recordsParam.ReadContents(out records);
                }
                // True for any known instruction even without index 717, leaving records null.
                // TryGetBlocks returns false in that case instead.
                return true;
            }
            return false;
        }

        internal static List<Param> GetParams(string name)
        {
            return null;
        }

        internal static bool TryGetParam(string name, int index, out Param param)
        {
            param = null;
            if (paramsByInstruction.TryGetValue(name, out var instructionParams))
            {
                // A missing index leaves param null, yet the method still returns true, so callers
                // must check param as well as the result.
                instructionParams.TryGetValue(index, out param);
                return true;
            }
            return false;
        }

        internal static List<TreeNode2> GetNodes(string name)
        {
            return null;
        }

        static PlcInstructionCatalog()
        {
            paramsByInstruction = new Dictionary<string, Dictionary<int, Param>>();
        }
    }
}
