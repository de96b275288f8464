/*
 * Builds the default project folder paths under the user's documents folder and tests whether the
 * saved project file exists there. DocumentsFolder asks shell32 for the root folder, and each
 * Get*Folder helper appends one segment with Path.Combine, so callers chain them in order:
 * documents, ProjectsX, PeltaRoPro, Control and finally xcplc.xcp.
 */
using System;
using System.Text;
using System.IO;
using System.Runtime.InteropServices;

namespace ShellInterop
{
    internal class ShellFolderPaths
    {
        /// <summary>
        /// Platform call into shell32: path receives the folder as text, and create set to false
        /// means a missing folder is not created.
        /// </summary>
        [DllImport("shell32.dll", EntryPoint = "SHGetSpecialFolderPath")]
        private static extern bool SHGetSpecialFolderPath(IntPtr hwndOwner, [Out] StringBuilder path, int folder, bool create);

        /// <summary>
        /// 我的文档目录
        /// </summary>
        private static string DocumentsFolder
        {
            get
            {
                // 260 characters is the buffer the shell writes into, and the API expects at least
                // that size.
                StringBuilder path = new StringBuilder(260);
                if (!SHGetSpecialFolderPath(IntPtr.Zero, path, 0x0005, false))
                {
                    // On failure the root is empty, and the paths below become relative ones such
                    // as "ProjectsX\\PeltaRoPro".
                    return string.Empty;
                }
                return path.ToString();
            }
        }

        private static string GetProjectsFolder(string rootFolder)
        {
            return Path.Combine(rootFolder, "ProjectsX");
        }

        private static string GetProjectFolder(string projectsFolder)
        {
            return Path.Combine(projectsFolder, "PeltaRoPro");
        }

        private static string GetControlFolder(string projectFolder)
        {
            return Path.Combine(projectFolder, "Control");
        }

        private static string GetProjectFile(string controlFolder)
        {
            return Path.Combine(controlFolder, "xcplc.xcp");
        }

        /// <summary>
        /// Succeeds only when the project file exists at
        /// Documents\\ProjectsX\\PeltaRoPro\\Control\\xcplc.xcp; otherwise errMsg names the
        /// ProjectsX folder.
        /// </summary>
        internal static bool TryGetFolder(out string errMsg)
        {
            string projectsFolder = GetProjectsFolder(DocumentsFolder);
            if (!File.Exists(GetProjectFile(GetControlFolder(GetProjectFolder(projectsFolder)))))
            {
                errMsg = "请先保存项目（" + projectsFolder + ")";
                return false;
            }
            errMsg = null;
            return true;
        }

        /// <summary>
        /// Example: if documents is D:\Docs, projectsFolder becomes D:\Docs\ProjectsX and
        /// controlFolder becomes D:\Docs\ProjectsX\PeltaRoPro\Control; nothing is checked on disk.
        /// </summary>
        public static void GetDefaultFolders(out string projectsFolder, out string controlFolder)
        {
            projectsFolder = GetProjectsFolder(DocumentsFolder);
            controlFolder = GetControlFolder(GetProjectFolder(projectsFolder));
        }

        public static void SetFolderPath(string folder, string path)
        {
        }
    }
}
