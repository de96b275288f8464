/*
 * Enumerations for image keys and node kinds in the project tree, plus a record bundling a node's
 * name, kind, related module or library, and an extra payload.
 */
namespace FuncBlockModule.UI.ProjectTreeNode
{
    using FuncBlockModule.Core;
    using FuncBlockModule.Core.FunctionLibraryNS;

    public enum ImageKeyEnum
    {
        Library,
        ProjectLibrary,
        GlobalLibrary,
        SourceFile,
        ValidCFile,
        HeaderFile,
        Warning,
    }

    public enum TreeNodeTypeEnum
    {
        Root,
        Library,
        ProjectLibrary,
        GlobalLibrary,
        FuncBlock,
        Header,
    }

    /// <summary>
    /// As a struct, assigning or passing it copies the fields, so edits to a copy never reach the
    /// stored original.
    /// </summary>
    public struct TreeNodeInfo
    {
        public string Name;
        public TreeNodeTypeEnum Type;
        public FunctionModule CurModule;
        public FunctionLibrary CurLibrary;
        /// <summary>
        /// Untyped payload, so readers must cast it back to its concrete type.
        /// </summary>
        public object Data;
    }
}
