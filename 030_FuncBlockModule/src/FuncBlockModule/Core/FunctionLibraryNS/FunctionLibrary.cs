using System.Collections.Generic;
using System.IO;
using System.Text;
using FuncBlockModule.Common.ExceptionLogProcessing;
using FuncBlockModule.Core.FunctionLibraryNS.LibraryInfo;
using FuncBlockModule.Core.HeaderNS;
using FuncBlockModule.Core.SourceNS.FuncBlockManager;
using Support.Serial;

namespace FuncBlockModule.Core.FunctionLibraryNS
{
    /// <summary>Where a library comes from.</summary>
    public enum LibraryOrigin { PROJECT, SYSTEM }

    /// <summary>What of a library was written by the last save.</summary>
    public enum LIB_SAVE_STATE { NOT_SAVE, ONLY_INFO_SAVE, ALL_SAVE }

    /// <summary>The folder a library is stored in and its save state.</summary>
    public class LibraryFolder
    {
        public string FolderPath;
        public LIB_SAVE_STATE SaveState;
    }

    /// <summary>A table of values by block name.</summary>
    public class BlockTable<T> : Dictionary<string, T>
    {
        public bool Contains(string name)
        {
            return ContainsKey(name);
        }
    }

    /// <summary>
    /// The blocks of a library with the size of their generated parameter code and that code
    /// (the block's _FM.cpp).
    /// </summary>
    public class LibraryData
    {
        public FuncBlockArrayList Blocks = new FuncBlockArrayList();
        public BlockTable<int> Size = new BlockTable<int>();
        public BlockTable<string> ExtParameter = new BlockTable<string>();

        public FuncBlock GetFunctionByName(string name)
        {
            return Blocks.Find(b => b.Name == name);
        }
    }

    /// <summary>
    /// A library of C function blocks: its info record, its folder (info.xml and one .cpp per
    /// block) and its blocks.
    /// </summary>
    public class FunctionLibrary
    {
        public CFuncLibInfo Info;
        public LibraryFolder LibFolder = new LibraryFolder();
        public LibraryData data = new LibraryData();
        public Header LibHeader;
        public bool IsNeedSaveZipFile;

        public string Name { get { return Info.Name; } }

        public IEnumerable<FuncBlock> Keys { get { return data.Blocks; } }

        public virtual bool IsNormalType()
        {
            return true;
        }

        /// <summary>Back to the saved state: the blocks are read again from the folder.</summary>
        public void RestoreState()
        {
            data.Blocks.Clear();
            LoadAllData();
            IsNeedSaveZipFile = false;
        }

        public void RestoreInfo(CFuncLibInfo info)
        {
            Info = info;
        }

        /// <summary>Reads every block (.cpp) of the library folder, with its generated code (_FM.cpp).</summary>
        public void LoadAllData()
        {
            if (string.IsNullOrEmpty(LibFolder.FolderPath) || !Directory.Exists(LibFolder.FolderPath))
                return;
            foreach (string file in Directory.GetFiles(LibFolder.FolderPath, "*.cpp"))
            {
                if (file.EndsWith("_FM.cpp"))
                    continue;
                string name = Path.GetFileNameWithoutExtension(file);
                data.Blocks.Add(new FuncBlock(name, file) { This = File.ReadAllText(file) });
                string generated = Path.Combine(LibFolder.FolderPath, name + "_FM.cpp");
                if (!File.Exists(generated))
                    continue;
                data.ExtParameter[name] = File.ReadAllText(generated);
                data.Size[name] = (int)new FileInfo(generated).Length;
            }
        }

        /// <summary>Writes info.xml and every block; the error text when that fails, else "".</summary>
        public string SaveLibrary(bool isEncrypt, int saveMode)
        {
            try
            {
                Directory.CreateDirectory(LibFolder.FolderPath);
                Info.FuncLibFile = LibFolder.FolderPath;
                if (!CHelper.XmlSerializeToFile(Info, Path.Combine(LibFolder.FolderPath, "info.xml"), Encoding.UTF8))
                    return CExceptionManager.GetText("FuncBlock_SaveErr") + "!";
                foreach (FuncBlock block in data.Blocks)
                {
                    string file = Path.Combine(LibFolder.FolderPath, block.Name + ".cpp");
                    File.WriteAllText(file, block.This ?? "");
                    block.SourcePtr.FilePath = file;
                }
                LibFolder.SaveState = LIB_SAVE_STATE.ALL_SAVE;
                return "";
            }
            catch (IOException ex)
            {
                CLogManager.LogException(ex);
                return CExceptionManager.GetText("FuncBlock_SaveErr") + "!";
            }
        }

        public void Release()
        {
            data.Blocks.Clear();
        }
    }

    /// <summary>A library stored in the project's folder.</summary>
    public class ProjectFunctionLibrary : FunctionLibrary
    {
        public ProjectFunctionLibrary(string file, string projectPath, string name, string description, bool isPermitEdit, bool isProject)
        {
            Info = new CFuncLibInfo(name) { Description = description, IsPermitEdit = isPermitEdit, FuncLibFile = file };
            LibFolder.FolderPath = string.IsNullOrEmpty(file) ? Path.Combine(projectPath ?? "", name) : file;
        }
    }
}
