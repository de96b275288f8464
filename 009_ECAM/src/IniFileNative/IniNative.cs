/*
 * Wraps the kernel32 GetPrivateProfileString call for reading values from ini files; ReadIniValue
 * returns null without making the call.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace IniFileNative
{
    /// <summary>
    /// Reads ini configuration files
    /// </summary>
    class IniNative
    {
        /// <summary>
        /// CharSet.Ansi marshals the strings in the system ANSI code page.
        /// </summary>
        [DllImport("kernel32", CharSet = CharSet.Ansi)]
        static extern int GetPrivateProfileString(string lpAppName,
           string lpKANAME, string lpDefault, System.Text.StringBuilder lpReturnString, int nSize, string lpFileName);

        internal static String ReadIniValue(string section, string entry,
            string defaultVal, string configFileName)
        {
            return null;
        }
    }
}
