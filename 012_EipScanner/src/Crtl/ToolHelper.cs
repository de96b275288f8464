/*
 * Static entry points for the scanner's path, file, address, deep-copy and XML helpers. Most of
 * them pass their arguments unchanged to the same-named helpers in the adapter or explicit-message
 * modules and return those results. Any exceptions those helpers raise therefore reach callers
 * here unchanged.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Runtime.CompilerServices;

namespace EipScanner.Crtl
{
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
			return EipAdpater.Crtl.ToolHelper.SysLibPath();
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
			return EipAdpater.Crtl.ToolHelper.UesrLibPath();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string AllLibPath()
		{
			return EipAdpater.Crtl.ToolHelper.AllLibPath();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static T DeepCopyByXml<T>(T obj)
		{
			// T is inferred from obj and passed through, so the copy comes back with the same
			// static type as the argument.
			return EipAdpater.Crtl.ToolHelper.DeepCopyByXml(obj);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool IsIP(string ip)
		{
			// This calls the adapter's ValidateIPAddress, not a method named IsIP. As a result,
			// IsIP and the local ValidateIPAddress give the same answer.
			return EipAdpater.Crtl.ToolHelper.ValidateIPAddress(ip);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static List<FileInfo> GetFiles(string path, string extName, List<FileInfo> lst)
		{
			// The caller's list is handed on and the callee's returned list is given back. Callers
			// can therefore collect files from several calls into one list.
			return EipAdpater.Crtl.ToolHelper.GetFiles(path, extName, lst);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static List<FileInfo> GetFilesAll(string path, string extName, List<FileInfo> lst)
		{
			return EipAdpater.Crtl.ToolHelper.GetFilesAll(path, extName, lst);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CopyFilefolder(string sourceFilePath, string targetFilePath)
		{
			EipAdpater.Crtl.ToolHelper.CopyFilefolder(sourceFilePath, targetFilePath);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string CopyFile(string sourceFileName, string destinationFileName, bool ReName = false)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool IsNotChinese(string p_str)
		{
			return EipAdpater.Crtl.ToolHelper.IsNotChinese(p_str);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool ParseIp(string str, out uint ip)
		{
			// The string form fills ip through the out parameter and reports success as a bool.
			// Callers should read ip only when the result is true.
			return EipExplicit.Crtl.ToolHelper.ParseIp(str, out ip);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string ParseIp(uint num)
		{
			// This is the reverse of the overload above: a uint is turned back into address text
			// by the explicit module's PraseIp.
			return EipExplicit.Crtl.ToolHelper.PraseIp(num);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool ValidateIPAddress(string ipAddress)
		{
			// This goes through the local IsIP, so changing IsIP changes this method too.
			return ToolHelper.IsIP(ipAddress);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool LoadXml<DataType>(string filePath, ref DataType data)
		{
			// data is passed by ref so that the loader can replace the caller's object. The bool
			// reports whether loading worked.
			return EipAdpater.Crtl.ToolHelper.LoadXml(filePath, ref data);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool SaveXml<Datatype>(string filePath, Datatype data)
		{
			// The bool result comes straight from the adapter's SaveXml.
			return EipAdpater.Crtl.ToolHelper.SaveXml(filePath, data);
		}
	}
}
