using System;
using System.IO;
using System.Windows.Forms;

namespace LegacyApp
{
    internal static class AppShell
    {
        /// <summary>
        /// The program's folder, ending with a separator.
        /// </summary>
        public static string StartupDir
        {
            get { return Application.StartupPath.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar; }
        }

        /// <summary>
        /// The folder for the user's data, under the program's folder.
        /// </summary>
        public static string DataDirectory
        {
            get { return StartupDir + "Data"; }
        }
    }
}
