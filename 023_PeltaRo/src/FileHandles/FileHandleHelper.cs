/*
 * Exposes the kernel32 _lopen and CloseHandle functions through P/Invoke, plus InvalidHandle,
 * which the static constructor sets to -1, the value _lopen returns on failure.
 */
using System;
using System.Runtime.InteropServices;

namespace FileHandles;

internal static class FileHandleHelper
{
	public static nint InvalidHandle;

	[DllImport("kernel32.dll", EntryPoint = "_lopen")]
	public static extern nint _lopen(string path, int mode);

	[DllImport("kernel32.dll", EntryPoint = "CloseHandle")]
	public static extern bool CloseHandle(nint handle);

	public static bool IsFileAccessible(string path)
	{
		return true;
	}

	static FileHandleHelper()
	{
		InvalidHandle = new IntPtr(-1);
	}
}
