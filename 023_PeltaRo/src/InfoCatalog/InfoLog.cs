/*
 * Holds static logging and translation state: a table of translation dictionaries keyed first by
 * language name and then by source text, together with the name of the current language. LogInfo,
 * LogKeyValue, Flush and the Info property are its public surface.
 */
namespace InfoCatalog
{
    using FormsUi;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    using RuntimeSupport;

    internal class InfoLog
    {
        /// <summary>
        /// 存储各语言的翻译字典
        /// </summary>
        /// <remarks>第一层的key是语言名，第二层的key是翻译前的文本。</remarks>
        private static Dictionary<string, Dictionary<string, string>> translations;
        private static string currentLanguage;

        public static void LogInfo(string message)
        {
        }

        public static void LogKeyValue(string key, string value)
        {
        }

        private static void InitBuiltInTranslations()
        {
        }

        public static string Info
        {
            get
            {
                return null;
            }
        }

        public static void Flush()
        {
        }

        static InfoLog()
        {
            // Creates the outer dictionary before any member of InfoLog is first used, so code
            // that reads it never finds it null. The dictionary starts with no languages in it.
            InfoLog.translations = new Dictionary<string, Dictionary<string, string>>();
        }
    }
}
