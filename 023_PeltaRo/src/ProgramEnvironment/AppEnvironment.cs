using System.IO;
using LegacyApp;

namespace ProgramEnvironment
{
    /// <summary>
    /// The program's environment: files beside the program and the one server settings object.
    /// </summary>
    internal static class AppEnvironment
    {
        /// <summary>
        /// The X-Net server settings; Bootstrap.GlobalSettings.Connection is the same object.
        /// </summary>
        public static readonly ServerSettings ServerConfig = new ServerSettings();

        /// <summary>
        /// True when the path names a file under the program's folder.
        /// </summary>
        public static bool IsValidPath(string path)
        {
            return !string.IsNullOrEmpty(path) && File.Exists(Path.Combine(AppShell.StartupDir, path));
        }

        /// <summary>
        /// The start-up splash; the program ships no splash image, so nothing is shown and Main goes on.
        /// </summary>
        public static void ShowAboutDialog()
        {
        }

        internal class ServerSettings
        {
            /// <summary>Off by default: no X-Net server is started.</summary>
            public bool XNet_enable;

            public bool XNet_winserver;

            public int RetryTimes = 3;
        }

        internal class ThemeColors
        {
        }
    }
}
