using System.IO;

namespace FuncBlockModule.SeriableFile.LibraryFile
{
    public partial class SerialCFuncLibLst
    {
        /// <summary>Name of the project's library list file.</summary>
        public static string FileName()
        {
            return "CFuncLibLst.xml";
        }

        /// <summary>Makes the file's folder, and clears a read-only file so it can be replaced.</summary>
        public static void PrepareFile(string path, bool forWrite)
        {
            string dir = Path.GetDirectoryName(path);
            if (!string.IsNullOrEmpty(dir))
                Directory.CreateDirectory(dir);
            if (forWrite && File.Exists(path))
                File.SetAttributes(path, FileAttributes.Normal);
        }
    }
}
