using System;
using System.Collections.Generic;

using Errors;

namespace ECAM.Common
{
    /// <summary>
    /// One text in several languages
    /// </summary>
    public class LangItem
    {
        /// <summary>
        /// Field names stand as language codes; GetText is the lookup that would pick one of them.
        /// </summary>
        public string zh;
        public string en;
        public string de;
    }

    /// <summary>
    /// Language and error text lookup
    /// </summary>
    public class Lang
    {
        /// <summary>
        /// Both dictionaries are static and shared by every caller; nothing here guards them
        /// against concurrent use.
        /// </summary>
        static Dictionary<string, LangItem> langDict = new Dictionary<string, LangItem>();

        static Dictionary<ErrorCode, string> errDict = new Dictionary<ErrorCode, string>();

        /// <summary>
        /// Leading backslash means this is appended to a directory path without a trailing
        /// separator.
        /// </summary>
        static string languageFolder = "\\Language";

        static Action<LangItem> reloadLogValue;

        static string nation = "zh-cn";

        /// <summary>
        /// Language code of the texts given out, e.g. "zh-cn", "en", "de".
        /// </summary>
        public static string Nation
        {
            get
            {
                return nation;
            }
            set
            {
                nation = value;
            }
        }

        public static void InitErrCodeLangInfo()
        {
        }

        static void LoadLanguage()
        {
        }

        static void AddErrorText(ErrorCode code, string text)
        {
        }

        static string GetText(LangItem item)
        {
            string n = (Nation ?? "").ToLower();
            if (n.StartsWith("en")) return item.en;
            if (n.StartsWith("de")) return item.de;
            return item.zh;
        }

        /// <summary>
        /// The text of key in the current language; a key with no entry is given back as it is.
        /// </summary>
        internal static string TranslateKey(string key)
        {
            LangItem item;
            if (key != null && langDict.TryGetValue(key, out item))
                return GetText(item) ?? key;
            return key;
        }

        /// <summary>
        /// Returns null for every code, so callers must handle a null message.
        /// </summary>
        internal static string GetErrorMessage(ErrorCode code) { return null; }

        static void AddItem(LangItem item)
        {
        }
    };
}
