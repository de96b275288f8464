/*
 * Keeps a process-wide dictionary of LangItem entries keyed by string, and a current-language code
 * that starts as "en", behind static translate and language get/set methods.
 */
using System.Collections.Generic;

namespace LanguageCacheNamespace
{
    internal class LanguageCache
    {
        /// <summary>
        /// Static, so every caller in the process shares this one dictionary.
        /// </summary>
        private static Dictionary<string, TypeSystem.Common.LangItem> langCmpDic=new Dictionary<string, TypeSystem.Common.LangItem>();

        static string _curLang = "en";
        internal static string Translate(string text)
        {
            return null;
        }

        public static string GetCurrentLanguage()
        {
            return null;
        }

        public static void SetCurrentLanguage(string language)
        {
        }
    }
}
