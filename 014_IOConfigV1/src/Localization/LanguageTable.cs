using System.Collections.Generic;
using LanguageKeys;

namespace Localization
{
    /// <summary>
    /// 多语言管理
    /// </summary>
    class LanguageTable
    {
        #region Fields定义
        /// <summary>
        /// 储存VALUE TEXT的HASHTABLE
        /// </summary>
        private static Dictionary<LanguageKey, string> textTable = new Dictionary<LanguageKey, string>();

        /// <summary>
        /// 当前语言
        /// </summary>
        public static LanguageKey CurrentKey;
        #endregion

        /// <summary>
        /// .ctor
        /// </summary>
        static LanguageTable()
        {
            // A static constructor runs once, on first use of LanguageTable, so the texts come from
            // the GetMultiLanguage in place then (untranslated unless the host replaced it) and are
            // fetched only this once.
            AddText(LanguageKey.New, IO.Common.IOCommCtrl.GetMultiLanguage("New"));
            AddText(LanguageKey.Modified, IO.Common.IOCommCtrl.GetMultiLanguage("Modified"));
            AddText(LanguageKey.Unchanged, IO.Common.IOCommCtrl.GetMultiLanguage("Unchanged"));
            AddText(LanguageKey.Duplicate, IO.Common.IOCommCtrl.GetMultiLanguage("Duplicate"));
            AddText(LanguageKey.Invalid, IO.Common.IOCommCtrl.GetMultiLanguage("Invalid"));
        }

        /// <summary>
        /// 增加一个键值对
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        private static void AddText(LanguageKey key, string value)
        {
            textTable[key] = value;
        }

        /// <summary>
        /// 根据Key获取Value
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        internal static string GetText(LanguageKey key)
        {
            // Looks up the translated text that was stored for the key.
            return textTable.TryGetValue(key, out string text) ? text : null;
        }
    }
}
