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

        /// <summary>
        /// The getter always returns null and the setter discards its value.
        /// </summary>
        public static string Nation
        {
            get
            {
                return null;
            }
            set
            {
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
            return null;
        }

        internal static string TranslateKey(string key)
        {
            return null;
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
