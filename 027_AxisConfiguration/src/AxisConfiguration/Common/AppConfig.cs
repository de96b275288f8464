/*
 * Holds static paths built from the application's startup folder, pointing at XML files under
 * XmlSource and text files under Log. It also holds a history count of 10 and a default
 * configuration name. All fields are set once, when the class is first used.
 */
using System.Windows.Forms;

namespace AxisConfiguration.Common
{
    public class AppConfig
    {
        private static string s_execPath = string.Format(@"{0}", Application.StartupPath);

        internal static string configFilePath = string.Format(@"{0}\XmlSource\DevPara.xml", s_execPath);
        internal static string backupDirectory = string.Format(@"{0}\XmlSource\PdoCfgInfo.xml", s_execPath);
        internal static string exportDirectory = string.Format(@"{0}\XmlSource\ConfigInfo.xml", s_execPath);
        internal static string templateDirectory = string.Format(@"{0}\XmlSource\BaseInfo.xml", s_execPath);
        internal static string tempDirectory = string.Format(@"{0}\XmlSource\Language.xml", s_execPath);
        internal static string cacheDirectory = string.Format(@"{0}\Log\ErrorStack.txt", s_execPath);
        internal static string logFilePath = string.Format(@"{0}\Log\Operation.txt", s_execPath);
        private static string SKIPUPDATEAXISS = string.Format(@"{0}\Log\SkipUpdateAxiss.txt", s_execPath);
        /// <summary>
        /// AxisConfigForm uses this as the number of config item slots per unit: ten are written in
        /// UiToData, padded to in RefreshByPlcModel, and bound the lines built in
        /// ExportConfigNameFile.
        /// </summary>
        internal static int maxHistoryCount = 10;
        internal static string defaultConfigName = "Curaxisdev";
        public static void Init()
        {
        }
    }
}
