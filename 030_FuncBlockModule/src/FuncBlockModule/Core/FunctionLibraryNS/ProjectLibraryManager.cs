/*
 * Keeps a static list of project libraries in step with FunctionModule.Instance.FunctionLibraries,
 * where each is tagged LibraryOrigin.PROJECT. Open rebuilds that set from the project paths in
 * LibraryOriginLst. Save writes each normal library and then the library list file, and Close
 * releases all of them. AddNewLibrary and ValidateFuncBlock check names against the loaded
 * libraries. BackupProjectDele consumes the backup flag.
 */
using System;
using System.Collections.Generic;
using System.IO;
using FuncBlockModule.Common;
using FuncBlockModule.Common.ExceptionLogProcessing;
using FuncBlockModule.Core.FunctionLibraryNS.LibraryInfo;
using FuncBlockModule.Core.SourceNS.FuncBlockManager;
using FuncBlockModule.SeriableFile.LibraryFile;
using FuncBlockModule.UI.ProjectTreeNode;
using ICSharpCode.SharpZipLib.Zip;
using Support.Serial;


#pragma warning disable 1591

namespace FuncBlockModule.Core.FunctionLibraryNS
{
    /// <summary>
    /// 工程库中功能块的管理
    /// </summary>
    public partial class ProjectLibraryManager
    {
        /// <summary>
        /// Libraries added to this list are also added to FunctionLibraries, and Open and Close
        /// remove them from both.
        /// </summary>
        internal static List<FunctionLibrary> LoadedLibraries = new List<FunctionLibrary>();
        private static bool needBackupProject = false;
        private static bool needSaveProject = false;

        /// <summary>
        /// True when a backup or a save is pending.
        /// </summary>
        internal static bool IsReady()
        {
            return ( NeedBackupProject || needSaveProject );
        }

        /// <summary>
        /// 打开工程 (读取已经选择的库)
        /// </summary>
        public static bool Open()
        {
            // Libraries already loaded have their state restored before the project list is read
            // again.
            foreach (FunctionLibrary library in LoadedLibraries)
            {
                library.RestoreState();
            }
            List<CFuncLibInfo> libInfos = new List<CFuncLibInfo>();
            // 读取已经函数块库
            if (FunctionModule.Instance.LibraryOriginLst.ContainsKey(LibraryOrigin.PROJECT) &&
                    FunctionModule.Instance.LibraryOriginLst[LibraryOrigin.PROJECT].Count > 0)
            {
                foreach (string libPath in FunctionModule.Instance.LibraryOriginLst[LibraryOrigin.PROJECT])
                {
                    CFuncLibInfo LibInfo = new CFuncLibInfo();
                    // A failed load is logged and shown, but the entry is still added to libInfos
                    // and handled below.
                    if( !LibInfo.LoadFromFile( libPath ) )
                    {
                        Logging.LogManager.LogManager.LogError( "Error: CFuncLibrary Read Fail: " + libPath );
                        Plugin.ShowErrMsg( "Error: CFuncLibrary Read Fail: " + libPath );
                    }
                    libInfos.Add( LibInfo );
                }
            }
            // 读取已经存在的库
            foreach (CFuncLibInfo info in libInfos)
            {
                // Matching is by name only: a known name has its info refreshed in place, and an
                // unknown one gets a new ProjectFunctionLibrary with all its data loaded.
                bool found = false;
                foreach (FunctionLibrary library in LoadedLibraries)
                {
                    if ( info.Name == library.Name )
                    {
                        library.RestoreInfo( info );
                        FunctionModule.Instance.FunctionLibraries[library] = LibraryOrigin.PROJECT;
                        found = true;
                        break;
                    }
                }
                // 创建库
                if (!found)
                {
                    FunctionLibrary library = FindLibrary(info);
                    if (library == null)
                    {
                        return false;
                    }
                    library.LoadAllData();
                    LoadedLibraries.Add(library);
                    FunctionModule.Instance.FunctionLibraries[library] = LibraryOrigin.PROJECT;
                }
            }
            // Libraries whose names are no longer listed are collected first and removed
            // afterwards, because removing from LoadedLibraries inside its own foreach would
            // throw.
            List<FunctionLibrary> removedLibs = new List<FunctionLibrary>();
            foreach (FunctionLibrary library in LoadedLibraries)
            {
                bool used = false;
                foreach (CFuncLibInfo info in libInfos)
                {
                    if ( info.Name == library.Name )
                    {
                        used = true;
                        break;
                    }
                }
                if ( !used )
                {
                    removedLibs.Add(library);
                }
            }
            foreach (FunctionLibrary library in removedLibs)
            {
                LoadedLibraries.Remove(library);
                FunctionModule.Instance.FunctionLibraries.Remove(library);
            }
            return true;
        }

        /// <summary>
        /// 是否需要做自动备份
        /// </summary>
        public static bool NeedBackupProject
        {
            get
            {
                return needBackupProject;
            }
        }

        /// <summary>
        /// 自动备份工程
        /// </summary>
        public static void BackupProjectDele(FuncBlockModule.Common.DefineDelegate.Action<string> backupAct, string filePath)
        {
            // 复制一份工程到 /backup 目录下
            if (needBackupProject != false)
            {
                // The flag is cleared before the file check, so a request is used up even when the
                // file is missing.
                needBackupProject = false;
                if (File.Exists(filePath))
                {
                    backupAct(filePath);
                }
            }
        }

        /// <summary>
        /// 保存工程
        /// </summary>
        public static bool Save(bool isEncryptCFunc, int SaveMode)
        {
            // Saving stops at the first normal library whose result equals the localized
            // FuncBlock_SaveErr text plus "!", which is shown with the library name. Any other
            // result counts as success. IsNeedSaveZipFile is cleared for every library passed
            // before a failure, including non-normal ones.
            string saveResult;
            // 保存每个库
            foreach (FunctionLibrary library in LoadedLibraries)
            {
                if (library.IsNormalType())
                {
                    saveResult = library.SaveLibrary(isEncryptCFunc, SaveMode);
                    if (saveResult == FuncBlockModule.Common.ExceptionLogProcessing.CExceptionManager.GetText("FuncBlock_SaveErr") + "!")
                    {
                        CMessageBoxException.ShowException(library.Name + saveResult);
                        return false;
                    }
                }
                library.IsNeedSaveZipFile = false;
            }
            // 生成函数块库配置文件，包括项目下的库和预组态延伸库
            string FileName = SerialCFuncLibLst.FileName();
            FileName = Path.Combine(FunctionModule.Instance.ProjectModelPath, FileName);

            // The list file is prepared before it is written. WriteToFile writes the libraries of
            // FunctionLibraries, which AddNewLibrary and Open keep with LoadedLibraries.
            SerialCFuncLibLst.PrepareFile( FileName, true );

            SerialCFuncLibLst serialLst = new SerialCFuncLibLst();
            if ( !serialLst.WriteToFile( FunctionModule.Instance.FunctionLibraries, FunctionModule.Instance.ProjectModelPath ) )
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 关闭工程
        /// </summary>
        public static void Close()
        {
            // Each library is released and taken out of FunctionLibraries; the null-conditional
            // skips that removal when no FunctionModule instance exists.
            foreach (FunctionLibrary lib in LoadedLibraries)
            {
                lib.Release();
                FunctionModule.Instance?.FunctionLibraries.Remove(lib);
            }
            LoadedLibraries.Clear();
        }
    
        /// <summary>
        /// Despite the name, nothing is searched: a new ProjectFunctionLibrary is always built from
        /// the info's folder, name, description and edit flag under ProjectModelPath.
        /// </summary>
        internal static FunctionLibrary FindLibrary(CFuncLibInfo info)
        {
            return new FuncBlockModule.Core.FunctionLibraryNS.ProjectFunctionLibrary(
                                info.FuncLibFile,
                                FunctionModule.Instance.ProjectModelPath,
                                info.Name,
                                info.Description,
                                info.IsPermitEdit,
                                true
                            );
        }

        /// <summary>
        /// A name already loaded is rejected before any files are created. The library is only
        /// added to LoadedLibraries and FunctionLibraries once CreateLibraryFiles succeeds.
        /// </summary>
        public static bool AddNewLibrary(FunctionLibrary library, out string errStr)
        {
            errStr = null;
            // 判断是否有重名情况
            foreach (FunctionLibrary lib in LoadedLibraries)
            {
                if (library.Name == lib.Name)
                {
                    errStr = "new library's Name is repeat";
                    return false;
                }
            }
            string createErr;
            if (!CreateLibraryFiles(library, out createErr))
            {
                errStr = "Create new library fail! Err Info:" + createErr;
                return false;
            }
            LoadedLibraries.Add(library);
            FunctionModule.Instance.FunctionLibraries[library] = LibraryOrigin.PROJECT;
            return true;
        }

        internal static bool ValidateFuncBlock(FuncBlock block, out string errStr)
        {
            // Fails when any loaded library's data already holds a function with the block's name.
            errStr = null;
            Predicate<FunctionLibrary> match = delegate(FunctionLibrary lib)
                       {
                           if( lib.data.GetFunctionByName( block.Name ) != null )
                           {
                                return true;
                           }
                           return false;
                       };
            if ( LoadedLibraries.Find( match ) != null )
            {
                errStr = "the new block Name and already exist block Name repeat!";
                return false;
            }
            return true;
        }
    }
}
