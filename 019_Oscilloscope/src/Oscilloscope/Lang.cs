/*
 * IniRW reads one value from an INI file through the Win32 GetPrivateProfileString call. Lang
 * holds a static table of translations keyed by string, each with Chinese, English and German
 * text, plus the current nation code, which starts as "zh-cn".
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;

namespace Oscilloscope
{
    public class IniRW
    {
        [DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
        private static extern int GetPrivateProfileString(string lpApplicationName, string lpKeyName, string lpDefault, StringBuilder lpReturnedString, int nSize, string lpFileName);
        public static string ReadString(string section, string key, string def, string filePath)
        {
            // The buffer holds 512 characters. A longer value comes back cut short, and a missing
            // key or section yields the def value instead.
            StringBuilder stringBuilder = new StringBuilder(512);
            GetPrivateProfileString(section, key, def, stringBuilder, 512, filePath);
            return stringBuilder.ToString();
        }
    }
    public class LangItem
    {
        public string zh;
        public string en;
        public string de;
    }
    public class Lang
    {
        static Dictionary<string, LangItem> Info = new Dictionary<string, LangItem>();
        private static string m_Nation = "zh-cn";
        public static string Nation
        {
            get { return m_Nation; }
            // Any string is accepted, with no check against the languages LangItem supports.
            set
            {
                m_Nation = value;
            }
        }
        internal static string Translate(string key)
        {
            return null;
        }
    }
}
