/*
 * Keeps one process-wide UI language and a Chinese-to-English string table. Setting Nation reduces
 * any culture name to one of two codes and applies it to the calling thread's UI culture. Add
 * fills the table, and Tr consults it only when the language is not Chinese.
 */
using System.Collections.Generic;
using System.Threading;
using System.Globalization;

namespace PeltaRo.XDPLC.Plugins.Utility
{
    public class Lang
    {
        public const string N_ZH = "zh-CHS";
        public const string N_EN = "en";
        static string m_nation = "zh-CHS";
        public static string Nation
        {
            get { return Lang.m_nation; }
            set 
            {
                // Only the first two characters are compared, so "zh-TW" becomes N_ZH and "fr-FR"
                // becomes N_EN; a null value, or one shorter than two characters, throws here
                // before anything changes.
                if (value.Substring(0, 2) == N_ZH.Substring(0, 2))
                {
                    Lang.m_nation = N_ZH;
                }
                else
                    Lang.m_nation = N_EN;
                
                // Only the calling thread's UI culture changes, and it uses the normalized code
                // rather than the raw value.
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(Nation);
            }
        }

        static Dictionary<string, string> m_dict = new Dictionary<string, string>();

        public static void Add(string zh, string en)
        {
            // The first English text registered for a key wins, and later duplicates are ignored.
            if (m_dict.ContainsKey(zh))
                return;
            m_dict.Add(zh, en);
        }

        /// <summary>
        /// Entries come in Chinese/English pairs. A key already present is skipped and the
        /// remaining pairs are still added. An odd-length array throws on the last key.
        /// </summary>
        public static void Add(string[] zh_en)
        {
            for (int i = 0; i < zh_en.Length; i += 2)
            {
                if (m_dict.ContainsKey(zh_en[i]))
                    continue;
                m_dict.Add(zh_en[i], zh_en[i + 1]);
            }
        }


        public static string Tr(string zh)
        {
            if (Nation == Lang.N_ZH)
                return zh;

            string en;
            // A missing key shows a warning dialog on every such call and then returns the Chinese
            // text unchanged.
            if (!m_dict.TryGetValue(zh, out en))
            {
                System.Windows.Forms.MessageBox.Show("need translate:" + zh, "翻译", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                en = zh;
            }
            return en;
        }
    }
}
