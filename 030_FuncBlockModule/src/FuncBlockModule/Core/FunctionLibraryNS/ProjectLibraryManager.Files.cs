namespace FuncBlockModule.Core.FunctionLibraryNS
{
    public partial class ProjectLibraryManager
    {
        /// <summary>Starts the manager with no project pending a save or backup.</summary>
        public static void AllAboutCmd()
        {
            needBackupProject = false;
            needSaveProject = false;
        }

        /// <summary>Creates the library's folder and info.xml under the project folder.</summary>
        internal static bool CreateLibraryFiles(FunctionLibrary library, out string errStr)
        {
            if (!library.Info.TryResolveFile(FunctionModule.Instance.ProjectModelPath, out errStr))
                return false;
            library.LibFolder.FolderPath = library.Info.FuncLibFile;
            library.LibFolder.SaveState = LIB_SAVE_STATE.ONLY_INFO_SAVE;
            return true;
        }
    }
}
