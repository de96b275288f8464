/*
 * AppConfig builds the configuration folder, configuration file and log file paths once, in its
 * static constructor, by appending stored string resources to the application's startup directory.
 */
using System.Windows.Forms;
using App.Startup;

namespace AxisConfig.Common
{
    /// <summary>
    /// APP CONFIG
    /// </summary>
    public class AppConfig
    {
        //配置目录路径
        internal static string BasePath;
        //配置文件路径
        internal static string ConfigFilePath;
        //日志文件路径
        internal static string LogFilePath;

        /// <summary>
        /// The static constructor runs once, before the first use of any AppConfig member, so all
        /// three paths are set by then.
        /// </summary>
        static AppConfig()
        {
            // The two file paths below are appended to BasePath, so BasePath must be assigned
            // first.
            BasePath = Application.StartupPath + EncryptedResourceLoader.DecryptString(1336);
            ConfigFilePath = BasePath + EncryptedResourceLoader.DecryptString(1374);
            LogFilePath = BasePath + EncryptedResourceLoader.DecryptString(1394);
        }

        /// <summary>
        /// Calling the empty Init forces the static constructor to run, which fixes the paths at a
        /// chosen point in startup.
        /// </summary>
        public static void Init()
        {
        }
    }
}
