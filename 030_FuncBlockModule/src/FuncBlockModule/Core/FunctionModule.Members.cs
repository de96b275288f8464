using System.Collections.Generic;
using System.IO;
using System.Text;
using FuncBlockModule.Core.FunctionLibraryNS;
using FuncBlockModule.Core.SourceNS.TempFuncBlockManager;
using FuncBlockModule.SeriableFile.LibraryFile;

namespace FuncBlockModule.Core
{
    public partial class FunctionModule
    {
        /// <summary>The module of the open project.</summary>
        public static FunctionModule Instance;

        /// <summary>Paths of the libraries by where they come from (project list file).</summary>
        public Dictionary<LibraryOrigin, List<string>> LibraryOriginLst = new Dictionary<LibraryOrigin, List<string>>();
        public string ProjectModelPath;
        /// <summary>The generated C file and the linked object of the module's blocks.</summary>
        public string FilePath;
        public string ELFFilePath;

        public static string CToolsIncludePath;
        public static string CToolsLibName;
        public static Encoding CEncoding;
        public static string CConstSourcePath;

        /// <summary>The module of a project folder; it becomes Instance.</summary>
        public FunctionModule(string projectModelPath)
        {
            ProjectModelPath = projectModelPath;
            FilePath = Path.Combine(projectModelPath ?? "", "FuncBlock.c");
            ELFFilePath = Path.Combine(projectModelPath ?? "", "FuncBlock.elf");
            FunctionLibraries = new Dictionary<FunctionLibrary, LibraryOrigin>();
            TempFuncBlocks = new TempFuncBlockLst(this);
            functionCompile = new FunctionCompile();
            Instance = this;
            // The project's saved library list gives the library paths by origin.
            var saved = new SerialCFuncLibLst();
            if (projectModelPath != null && saved.ReadFromFile(projectModelPath) && saved.LibsInfo != null)
            {
                for (int i = 0; i < saved.LibsInfo.Count && i < saved.LibraryOriginLst.Count; i++)
                {
                    List<string> paths;
                    if (!LibraryOriginLst.TryGetValue(saved.LibraryOriginLst[i], out paths))
                        LibraryOriginLst[saved.LibraryOriginLst[i]] = paths = new List<string>();
                    paths.Add(saved.LibsInfo[i].FuncLibFile);
                }
            }
        }
    }

    /// <summary>The C compiler run of the module (an outside program, not here).</summary>
    public class FunctionCompile
    {
    }

    /// <summary>
    /// Compiles the LAD program's temporary blocks: their sources go into one C file; the outside
    /// compiler that would build the object from it is not here, so nothing more is produced.
    /// </summary>
    public static class FunctionCompiler
    {
        public static bool Compile(TempFuncBlockLst blocks, string filePath, string elfFilePath, out string errStr)
        {
            errStr = string.Empty;
            var source = new StringBuilder();
            for (int i = 0; i < blocks.Count; i++)
                source.AppendLine(blocks[i].SourceCode);
            File.WriteAllText(filePath, source.ToString());
            return true;
        }
    }
}

namespace FuncBlockModule.UI.ProjectTreeNode
{
    /// <summary>A node of the module's project tree.</summary>
    public class PrjTreeNode : System.Windows.Forms.TreeNode
    {
    }
}
