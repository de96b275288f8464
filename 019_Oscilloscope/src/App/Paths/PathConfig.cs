/*
 * Builds the application's file and directory paths once, in the static constructor, by appending
 * decrypted segments to the executable's startup folder; other code then reads the resulting
 * static fields. Config, log, temp and cache paths extend DataDirectory, while export, import,
 * backup, profile, plugin and session paths extend BaseDirectory directly.
 */
using App.Encryption;
using System.Diagnostics;
using System.Windows.Forms;
namespace App.Paths
{
    class PathConfig
    {
        static PathConfig()
        {
            // Each assignment reuses a field set on an earlier line, so the order must stay: base
            // first, then data, then the files and folders under them.
            BaseDirectory = Application.StartupPath + StringDecryptor.DecryptString(0);
            DataDirectory = BaseDirectory + StringDecryptor.DecryptString(40);
            ConfigFilePath = DataDirectory + StringDecryptor.DecryptString(64);
            LogFilePath = DataDirectory + StringDecryptor.DecryptString(90);
            TempDirectory = DataDirectory + StringDecryptor.DecryptString(112);
            CacheDirectory = DataDirectory + StringDecryptor.DecryptString(144);
            // The current process id sits between two segments, so two running instances get
            // different session file paths.
            SessionFilePath = BaseDirectory + StringDecryptor.DecryptString(166) + Process.GetCurrentProcess().Id + StringDecryptor.DecryptString(188);
            ExportDirectory = BaseDirectory + StringDecryptor.DecryptString(194);
            ImportDirectory = BaseDirectory + StringDecryptor.DecryptString(218);
            BackupDirectory = BaseDirectory + StringDecryptor.DecryptString(252);
            ProfileDirectory = BaseDirectory + StringDecryptor.DecryptString(288);
            PluginDirectory = BaseDirectory + StringDecryptor.DecryptString(320);
        }
        internal static string BaseDirectory;
        internal static string DataDirectory;
        internal static string ConfigFilePath;
        internal static string LogFilePath;
        internal static string TempDirectory;
        internal static string CacheDirectory;
        internal static string SessionFilePath;
        internal static string ExportDirectory;
        internal static string ImportDirectory;
        internal static string BackupDirectory;
        internal static string ProfileDirectory;
        internal static string PluginDirectory;
        /// <summary>
        /// Starts false, and the static constructor does not change it.
        /// </summary>
        public static bool IsInitialized = false;

    }
}
