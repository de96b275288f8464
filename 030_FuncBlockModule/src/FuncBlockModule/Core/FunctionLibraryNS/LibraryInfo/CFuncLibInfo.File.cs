using System.IO;
using System.Text;
using Support.Serial;

namespace FuncBlockModule.Core.FunctionLibraryNS.LibraryInfo
{
    public partial struct CFuncLibInfo
    {
        /// <summary>Reads a library's info.xml (path of the file or of the library folder).</summary>
        public bool LoadFromFile(string path)
        {
            string file = Directory.Exists(path) ? Path.Combine(path, "info.xml") : path;
            if (!File.Exists(file))
                return false;
            object read = this;
            if (!CHelper.XmlDeserializeFromFile(read, file, Encoding.UTF8))
                return false;
            this = (CFuncLibInfo)read;
            ReplaceNullFields();
            return true;
        }

        /// <summary>Names a project library may not take.</summary>
        public static string[] GetDefaultLibNameArray()
        {
            return new[] { DefaultLibraryName, GetDefaultName() };
        }
    }
}

namespace FuncBlockModule.Core.FunctionLibraryNS.LibraryInfo
{
    public partial struct CFuncLibInfo
    {
        /// <summary>When the library's info.xml was last written (its creation time before that).</summary>
        [System.Xml.Serialization.XmlIgnore]
        public System.DateTime ModifyTime
        {
            get
            {
                string file = string.IsNullOrEmpty(FuncLibFile) ? null : System.IO.Path.Combine(FuncLibFile, "info.xml");
                if (file != null && System.IO.File.Exists(file))
                    return System.IO.File.GetLastWriteTime(file);
                System.DateTime created;
                return System.DateTime.TryParse(CreateTime, out created) ? created : System.DateTime.Now;
            }
        }
    }
}
