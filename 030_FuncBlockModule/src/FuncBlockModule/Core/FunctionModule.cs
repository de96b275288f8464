/*
 * Declares FunctionModule's core state: the map from each loaded library to its origin, the
 * temporary function block list, the project tree node and a private compile helper.
 */
#region Using Directives

using System.Collections.Generic;

using Support;
using Support.Serial;

using CCompiler.Core;
using CCompiler.Common;
using CCompiler.File;

using FuncBlockModule.Common;
using FuncBlockModule.Core.HeaderNS;
using FuncBlockModule.Core.SourceNS.FuncBlockManager;
using FuncBlockModule.Core.SourceNS.TempFuncBlockManager;
using FuncBlockModule.Core.FunctionLibraryNS;
using FuncBlockModule.SeriableFile.LibraryFile;
using FuncBlockModule.Common.ExceptionLogProcessing;
using FuncBlockModule.UI.ProjectTreeNode;

using IEC_POU_Compile;
using Support.TaskNS;
using FuncBlockModule.UI.UIManager;



#endregion

#pragma warning disable 1591


namespace FuncBlockModule.Core
{
    /* CSource: 扩展名是.cpp, CSourceList 则是.cpp的集合
     * CHeader: 扩展名是.h, CHeaderList 则是.h的集合
     */

    public partial class FunctionModule
    {
        /// <summary>
        /// Keyed by library object; the search, replace and project code walk its keys, and the
        /// value records the origin, such as PROJECT.
        /// </summary>
        public Dictionary<FunctionLibrary, LibraryOrigin> FunctionLibraries;
        public TempFuncBlockLst TempFuncBlocks;
        public PrjTreeNode FunctionProjectTree;
        private FunctionCompile functionCompile;
    }
}
