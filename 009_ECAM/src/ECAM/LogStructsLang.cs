using System;
using System.Globalization;
using ECAM.Common;

namespace ECAM
{
    /// <summary>
    /// Kind of number a log parameter holds.
    /// </summary>
    public enum ParamType
    {
        Int16,
        UInt32,
    }

    public static class RowContentExtensions
    {
        /// <summary>
        /// Reads a log parameter written in decimal or as "0x" hex; the caller casts it to the type's width.
        /// </summary>
        public static long RowContentParse(this string text, ParamType type)
        {
            string s = text.Trim();
            if (s.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
                return Convert.ToInt64(s.Substring(2), 16);
            return long.Parse(s, CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// Language table keyed by text key, as the log model reads it.
    /// </summary>
    public class MultiLanguageTable
    {
        public string this[string key]
        {
            get { return Lang.TranslateKey(key); }
        }
    }

    public partial class IndexNode
    {
        static readonly MultiLanguageTable GetMultiLanguage = new MultiLanguageTable();
    }

    public partial class DescriptionInfo
    {
        static readonly MultiLanguageTable GetMultiLanguage = new MultiLanguageTable();
    }
}
