/*
 * Holds one function library's metadata and handles its naming and creation on disk. The
 * constructor fills in defaults and a random Untitled_ name when none is given. ValidateName
 * checks the name's form and clashes and may append a numeric suffix. TryResolveFile then picks a
 * free folder under a root path, stores it in FuncLibFile and serializes the struct to info.xml.
 * Because this is a struct, the Name and FuncLibFile changes only affect the variable the method
 * is called on.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using System.IO;
using Support.Serial;

#pragma warning disable 1591

namespace FuncBlockModule.Core.FunctionLibraryNS.LibraryInfo
{
    public partial struct CFuncLibInfo
    {
        /// <summary>
        /// 库文件目录, 为相对路径
        /// </summary>
        public string FuncLibFile;
        /// <summary>
        /// 名称
        /// </summary>
        public string Name;            
        /// <summary>
        /// 版本
        /// </summary>
        public string Version;       
        /// <summary>
        /// 作者
        /// </summary>
        public string Author;
        /// <summary>
        /// 创建时间
        /// </summary>
        public string CreateTime;           
        /// <summary>
        /// 备注说明
        /// </summary>
        public string Description;
        /// <summary>
        /// 是否可以编辑  (系统默认库不能编辑)
        /// </summary>
        public bool IsPermitEdit;

        public static string DefaultLibraryName
        {
            get
            {
                return "SystemDefault";
            }
        }
           
        /// <summary>
        /// A null or empty name becomes Untitled_ plus five characters from CHelper.RndStr;
        /// CreateTime is the current local time as text.
        /// </summary>
        public CFuncLibInfo( string name = "")
        {
            if( String.IsNullOrEmpty( name ) )
            {
                name = "Untitled_" + CHelper.RndStr( 5 );
            }
            Name = name;
            CreateTime = DateTime.Now.ToString();
            Version = "1.0.0";
            Author = "LanraLor";
            FuncLibFile = "";
            Description = "";
            IsPermitEdit = true;
        }

        /// <summary>
        /// The root, the library folder and the info.xml path must each be under 130 characters.
        /// While the folder already exists, a new random Untitled_ name is drawn, so the caller's
        /// name can be replaced here. The folder is then created and the struct is written as UTF-8
        /// XML.
        /// </summary>
        internal bool TryResolveFile(string rootPath, out string errStr)
        {
            errStr = null;
            if (!IsPathLengthValid(rootPath))
            {
                errStr = "combine path is too long!";
                return false;
            }
            string libDir = Path.Combine(rootPath, Name);
            if (!IsPathLengthValid(libDir))
            {
                errStr = "combine path is too long!";
                return false;
            }
            while ( Directory.Exists( libDir ) )
            {
                Name = "Untitled_" + CHelper.RndStr( 5 );
                libDir = Path.Combine( rootPath, Name );
            }
            string infoFile = Path.Combine( libDir, "info.xml" );
            if (!IsPathLengthValid(infoFile))
            {
                errStr = "combine path is too long!";
                return false;
            }
            // FuncLibFile is set before serializing, so info.xml records the library folder.
            FuncLibFile = libDir;
            try
            {
                if (!Directory.Exists(libDir))
                {
                    Directory.CreateDirectory(libDir);
                }
                if (!CHelper.XmlSerializeToFile(this, infoFile, Encoding.UTF8))
                {
                    errStr = "FuncLibInfo write fail!";
                    return false;
                }
            }
            catch (Exception ex)
            {
                CLogManager.LogException(ex);
                errStr = "FuncLibInfo write fail!";
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns null when the name is usable, otherwise an error text. A usable name is
        /// non-empty and under 50 characters, starts with a letter followed by letters, digits or
        /// underscores, and does not equal a default or loaded library name.
        /// </summary>
        internal string ValidateName()
        {
            if (String.IsNullOrEmpty(Name))
            {
                return "LibName is empty!";
            }
            if ( Name.Length >= 50 )
            {
                return "LibName length range of 50!";
            }
            if ( !IsValidIdentifier(Name) || Name == "_" )
            {
                return "invalid LibName";
            }

            // 判断重复情况
            // 如果名称重复，则修改当前名称
            int suffixIndex = 0;
            foreach (string defaultName in GetDefaultLibNameArray())
            {
                if ( defaultName == Name )
                {
                    return "Name is repeat, please rename other name";
                }
            }

            // A loaded name of the form Name_N raises the suffix to one past the largest N, and
            // Name is then changed in place: with MyLib_1 and MyLib_3 loaded, MyLib becomes
            // MyLib_4, while MyLib_x is ignored.
            foreach (FunctionLibrary library in ProjectLibraryManager.LoadedLibraries)
            {
                if( library.Name == Name )
                {
                    return "Name is repeat";
                }
                if( library.Name.Length > Name.Length )
                {
                    if( library.Name.Substring( 0, Name.Length ) == Name &&
                        library.Name[ Name.Length ] == '_' )
                    {
                        int index = GetNameSuffix( library.Name, Name );
                        if( index >= 0 )
                        {
                            if( suffixIndex <= index )
                            {
                                suffixIndex = index + 1;
                            }
                        }
                    }
                }
            }
            if( suffixIndex > 0 )
            {
                Name += "_" + suffixIndex.ToString();
            }
            return null;
        }

        /// <summary>
        /// Only these five text fields are normalized; FuncLibFile is left as it is.
        /// </summary>
        internal void ReplaceNullFields()
        {
            // 将里边字符串为null的, 都赋为""
            if( Name == null ) { Name = ""; }
            if( Author == null ) { Author = ""; }
            if( Version == null ) { Version = ""; }
            if( CreateTime == null ) { CreateTime = ""; }
            if( Description == null ) { Description = ""; }
        }

        internal static string GetDefaultName()
        {
            return "CSLib";
        }

        private static bool IsPathLengthValid(string path)
        {
            return ( path.Length < 130 );
        }

        /// <summary>
        /// Returns the trailing number when fullName is baseName plus exactly one more
        /// underscore-separated part made only of digits, else -1: ("A_B_7","A_B") gives 7, and
        /// ("A_B_7_8","A_B") gives -1.
        /// </summary>
        private int GetNameSuffix(string fullName, string baseName)
        {
            int suffix = -1;
            string[] fullParts = fullName.Split('_');
            string[] baseParts = baseName.Split('_');
            if (fullParts.Length == ( baseParts.Length + 1 ))
            {
                for (int i = 0; i < baseParts.Length; ++i)
                {
                    if (baseParts[i] != fullParts[i])
                    {
                        return -1;
                    }
                }
                if (ParseDigits(fullParts[fullParts.Length - 1]) >= 0)
                {
                    suffix = ParseDigits(fullParts[fullParts.Length - 1]);
                }
            }
            return suffix;
        }

        /// <summary>
        /// Returns -1 for empty text or for any non-numeric character; a digit string too large for
        /// int makes Convert.ToInt32 throw an OverflowException.
        /// </summary>
        private int ParseDigits(string text)
        {
            if (String.IsNullOrEmpty(text))
            {
                return -1;
            }
            for (int i = 0; i < text.Length; ++i)
            {
                if (!Char.IsNumber(text[i]))
                {
                    return -1;
                }
            }
            return System.Convert.ToInt32(text);
        }

        private bool IsValidIdentifier(string name)
        {
            return Regex.IsMatch(name, @"^[A-Za-z][A-Za-z0-9_]*$");
        }
    }
}
