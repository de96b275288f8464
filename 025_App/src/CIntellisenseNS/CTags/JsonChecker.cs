/*
 * Value types hold a source file with its included headers, and tag records giving each symbol's
 * kind, file, line and enclosing parent.
 */
namespace CIntellisenseNS.CTags
{
    public struct CFileContent
    {
        public string FileName;
        public string FileText;
    }

    public struct CSourceStruct
    {
        public CFileContent SourceFile;
        /// <summary>
        /// Null in a default-constructed CSourceStruct until a list is assigned.
        /// </summary>
        public System.Collections.Generic.List<CFileContent> IncHeadFiles;
    }

    public struct TagInfo
    {
        public string TagName;
        public string File;
        public string TagDefine;
        /// <summary>
        /// A default TagInfo gets Class (0) here, not InvalidValue.
        /// </summary>
        public TagType TagType;
        public int TagLineNum;
        public TagParentSt TagParent;
    }

    public struct TagParentSt
    {
        public string ParentType;
        public string ParentName;
    }

    public enum TagType
    {
        Class = 0,
        Define = 1,
        Enumerator = 2,
        Function = 3,
        Enum = 4,
        Local = 5,
        Member = 6,
        Namespace = 7,
        Prototype = 8,
        Struct = 9,
        Typedef = 10,
        Union = 11,
        Variable = 12,
        ExternVariable = 13,
        /// <summary>
        /// Kept at 101, apart from the contiguous kinds 0 to 13.
        /// </summary>
        InvalidValue = 101,
    };
}
