/*
 * Declares a P/Invoke binding to the Win32 GetPrivateProfileString INI reader with ANSI
 * marshalling, while ReadString returns null for every argument set.
 */
using System.Runtime.InteropServices;
using System.Text;

namespace EthercatParamsConfig.Common
{
	public class IniRW
	{
		[DllImport("kernel32", CharSet = CharSet.Ansi)]
		private static extern int GetPrivateProfileString(string Section, string Key, string Default, StringBuilder RetVal, int Size, string FilePath);

		public static string ReadString(string section, string key, string def, string filePath)
		{
			return default(string);
		}
	}
}
