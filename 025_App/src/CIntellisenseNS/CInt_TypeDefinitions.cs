using System;
using System.Collections.Generic;
using CIntellisenseNS.CTags;

namespace CIntellisenseNS
{
    /// <summary>
    /// Structure storing picklist item information for CUC
    /// </summary>
    public struct TipItemInfo
    {
        /// <summary>
        /// The name of the CUC item
        /// </summary>
        public String ItemName;
        /// <summary>
        /// The item's tip title
        /// </summary>
        public String ItemTipTitle;
        /// <summary>
        /// The item's tip text
        /// </summary>
        public String ItemTipText;
    }
}

namespace CIntellisenseNS.CTags
{
    /// <summary>
    /// Contains the file name and file content (from a parsed c file)
    /// </summary>
    public struct CFileContent
    {
        /// <summary>
        /// The file name
        /// </summary>
        public string FileName;

        /// <summary>
        /// The parsed file text
        /// </summary>
        public string FileText;
    }

    /// <summary>
    /// Contains the source file struct, and a list of impacted header files
    /// </summary>
    public partial struct CSourceStruct
    {
        /// <summary>
        /// The .c file information (filename and text)
        /// </summary>
        public CFileContent SourceFile;

        /// <summary>
        /// The list of .h files that have an impact to the referenced variable in the .c file
        /// </summary>
        public List<CFileContent> IncHeadFiles;
    }

    /// <summary>
    /// Ctags struct for external reference (not to be used internally)
    /// </summary>
    public struct TagInfo
    {
        /// <summary>
        /// The name of the tag
        /// </summary>
        public string TagName;

        /// <summary>
        /// The file where the tag was found
        /// </summary>
        public string File;

        /// <summary>
        /// The definition of the tag (i.e. the line where it was found) 
        /// </summary>
        public string TagDefine;

        /// <summary>
        /// The type of tag (as defined in the tagtype enumeration)
        /// </summary>
        public TagType TagType;

        /// <summary>
        /// The line number where the tag exists in the file
        /// </summary>
        public int TagLineNum;

        /// <summary>
        /// The tag's parent, just in case.
        /// </summary>
        public TagParentSt TagParent;
    }

    /// <summary>
    /// Contains the parent type and name (duh)
    /// </summary>
    public struct TagParentSt
    {
        /// <summary>
        /// The parent tag type
        /// </summary>
        public string ParentType;

        /// <summary>
        /// The parent tag name
        /// </summary>
        public string ParentName;
    }

    //CTags Tag Types. For more information please visit: http://ctags.sourceforge.net/FORMAT
    /// <summary>
    /// CTags Tag Types. For more information please visit: http://ctags.sourceforge.net/FORMAT
    /// </summary>
    public enum TagType
    {
        /// <summary>
        /// class names <br />
        /// </summary>
        Class,
        /// <summary>
        /// macro definitions <br />
        /// </summary>
        Define,
        /// <summary>
        /// enumerators (values inside an enumeration) <br />
        /// </summary>
        Enumerator,
        /// <summary>
        /// function definitions <br />
        /// </summary>
        Function,
        /// <summary>
        /// enumeration names <br />
        /// </summary>
        Enum,
        /// <summary>
        /// local variables <br />
        /// </summary>
        Local,
        /// <summary>
        /// struct, and union members<br />
        ///  </summary>
        Member,
        /// <summary>
        /// namespaces <br />
        /// </summary>
        Namespace,
        /// <summary>
        /// function prototypes <br />
        /// </summary>
        Prototype,
        /// <summary>
        /// structure names <br />
        /// </summary>
        Struct,        
        /// <summary>
        /// typedefs <br />
        /// </summary>
        Typedef,
        /// <summary>
        /// union names <br />
        /// </summary>
        Union,
        /// <summary>
        /// variable definitions <br />
        /// </summary>
        Variable,
        /// <summary>
        /// external and forward variable declarations <br />
        /// </summary>
        ExternVariable,
        /// <summary>
        /// An invalid TagType, or all tag types
        /// </summary>
        InvalidValue = 101,
    };
}
