using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Runtime.CompilerServices;
using UtilityModule.XmlData;

namespace EipScanner.Crtl
{
	/// <summary>
	/// Static helpers for station lookup, library folder paths, file copying, XML load and save,
	/// and IPv4 text checks and conversion.
	/// </summary>
	public static class ToolHelper
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int FindConnectionID(EipScanner.Model.EipScannerData cfg)
		{
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string TempFile()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string SysLibPath()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetFileAttributes(string aFilePath)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void DelectDir()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string UesrLibPath()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string AllLibPath()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static T DeepCopyByXml<T>(T obj)
		{
			return default(T);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool IsIP(string ip)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static List<FileInfo> GetFiles(string path, string extName, List<FileInfo> lst)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static List<FileInfo> GetFilesAll(string path, string extName, List<FileInfo> lst)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CopyFilefolder(string sourceFilePath, string targetFilePath)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string CopyFile(string sourceFileName, string destinationFileName, bool ReName = false)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool IsNotChinese(string p_str)
		{
			return true;
		}

		/// <summary>
		/// Text-to-number overload: the result goes out through ip, and the bool tells the caller
		/// whether the text parsed.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool ParseIp(string str, out uint ip)
		{
			ip = 0;
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string ParseIp(uint num)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool ValidateIPAddress(string ipAddress)
		{
			return ToolHelper.IsIP(ipAddress);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool LoadXml<DataType>(string filePath, ref DataType data)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool SaveXml<Datatype>(string filePath, Datatype data)
		{
			bool flag = true;
			return flag;
		}
	}
}
