/*
 * Static entry points for function blocks that can be compiled on the PLC, with one custom block
 * list shared by every caller.
 */
using FuncBlockModule.Core.SourceNS.TempFuncBlockManager;
using System.Collections.Generic;


namespace FuncBlockModule.Core.SourceNS.FuncBlockManager
{
    /// <summary>
    /// 工作在PLC上可以进行编译的功能块管理器
    /// </summary>
    public static class ValidFuncBlockManager
    {
        /// <summary>
        /// 专门为客户定制的LAD功能块
        /// </summary>
        private static FuncBlockArrayList _customFuncBlockLst = new FuncBlockArrayList();

        public static void InitValidCFuncBlocks(string company)
        {
        }

        public static List<FuncBlock> GetValidBlockNameLst()
        {
            // Callers get null here, not an empty list, so they must check the result before
            // iterating it.
            return null;
        }

        public static bool AddBlockToPLC(FuncBlock block, out string errStr)
        {
            errStr = string.Empty;
            // Reports success for any block, with an empty error string.
            return true;
        }
    }
}
