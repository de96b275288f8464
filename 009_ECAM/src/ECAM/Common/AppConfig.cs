using System;
using System.Xml.Serialization;

namespace ECAM.Common
{
    /// <summary>
    /// Application paths and settings
    /// </summary>
    public class AppConfig
    {
        #region Paths
        /// <summary>
        /// Installation directory of the application
        /// </summary>
        internal static string BaseDirectory = System.Windows.Forms.Application.StartupPath + @"\";

        /// <summary>
        /// Configuration directory
        /// </summary>
        internal static string ConfigPath = BaseDirectory + @"ECAM Config\";

        /// <summary>
        /// Log directory
        /// </summary>
        internal static string LogPath = BaseDirectory + @"Log\";

        /// <summary>
        /// Data directory
        /// </summary>
        internal static string DataPath = BaseDirectory + @"Data\";

        /// <summary>
        /// Plan directory
        /// </summary>
        internal static string PlanPath = BaseDirectory + @"Plan\";

        /// <summary>
        /// Resource directory
        /// </summary>
        internal static string ResourcePath = BaseDirectory + @"Resource\";
        #endregion

        /// <summary>
        /// Static fields are not set in this class and keep the type defaults (false, null) until
        /// something assigns them.
        /// </summary>
        internal static bool IsOfflineMode;

        internal static string LanguageCode;

        internal static bool IsDemoMode;

        internal static string Version;

        internal static bool IsTraceEnabled;

        /// <summary>
        /// Init and ClearConfig have empty bodies, so calling them changes none of the fields
        /// above.
        /// </summary>
        public static void Init()
        {
        }

        internal static void ClearConfig()
        {
        }
    }
}
