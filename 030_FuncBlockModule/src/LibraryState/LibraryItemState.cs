/*
 * Internal value record pairing a library with text content and a flag for unsaved modification.
 */
namespace LibraryState
{
    using FuncBlockModule.Core.FunctionLibraryNS;
    using FuncBlockModule.Core.SourceNS.FuncBlockManager;
    using IEC_POU_Compile;

    internal struct LibraryItemState
    {
        public FunctionLibrary Library;
        public string Content;
        public bool IsModified;
    }
}
