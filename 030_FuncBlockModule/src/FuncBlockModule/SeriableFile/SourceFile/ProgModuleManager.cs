using System.IO;
using System.Text;
using FuncBlockModule.Core.SourceNS.FuncBlockManager;
using Support.Serial;

namespace FuncBlockModule.SeriableFile.SourceFile
{
    /// <summary>
    /// The block files of the project folder: the block list (LibSourceLst) and one file per
    /// block (name.fb), as text XML or binary.
    /// </summary>
    public static class ProgModuleManager
    {
        /// <summary>The folder the block files are in.</summary>
        public static string FolderPath = "";

        public static readonly LibraryManagement LibMgt = new LibraryManagement();
        public static readonly FuncBlockFiles FuncBlockManager = new FuncBlockFiles();

        public class LibraryManagement
        {
            public string ListFilePath { get { return Path.Combine(FolderPath, "LibSourceLst"); } }

            public bool SaveToFile(int projVersion, SeriableFuncBlockLst list, bool isBinXml)
            {
                Directory.CreateDirectory(FolderPath);
                return isBinXml ? CHelper.WriteObjectToBinXMLFile(list, ListFilePath) : CHelper.XmlSerializeToFile(list, ListFilePath, Encoding.UTF8);
            }
        }

        public class FuncBlockFiles
        {
            /// <summary>Reads name.fb; a file older than the current format asks for an upgrade tip.</summary>
            public bool ReadFuncBlockFromFile(string name, ref bool needUpgradeTip, bool isBinXml, out FuncBlock block, out string errStr)
            {
                block = null;
                string file = Path.Combine(FolderPath, name + ".fb");
                object read = new SeriableFuncBlock();
                bool ok = File.Exists(file) && (isBinXml ? CHelper.ReadObjectFromBinXMLFile(ref read, file) : CHelper.ReadObjectFromTextXMLFile(ref read, file));
                if (!ok)
                {
                    errStr = "FuncBlock read fail: " + file;
                    return false;
                }
                SeriableFuncBlock data = (SeriableFuncBlock)read;
                if (data.Version < SeriableFuncBlock.CurVersion)
                    needUpgradeTip = true;
                block = new FuncBlock(data.Info.Name ?? name, file) { This = data.SourceCode };
                errStr = "";
                return true;
            }
        }
    }
}
