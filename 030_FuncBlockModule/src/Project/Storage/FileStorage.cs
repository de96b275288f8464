/*
 * Holds project storage as static state: one root Folder, a lock object and a file-change
 * callback, set up once by the static constructor.
 */
using System;
using static FuncBlockModule.Common.DefineDelegate;
using FuncBlockModule.Common;
using CCompiler.Base;
using Project.Model;
using Project.Data;

namespace Project.Storage
{
	internal class FileStorage {
		static Folder root;
		static object syncRoot;
		static DefineDelegate.Action<ProjectFile> fileCallback;

		static FileStorage()
		{
			// The lock object is created before the root folder, so both exist before any static
			// member runs.
			syncRoot = new object();
			root = new Folder("");
		}

		internal static void Reset() { }
		internal static void WriteFile(string e, byte[] f) { }

		internal static byte[] ReadFile(string e) => default(byte[]);

		/// <summary>
		/// Returns true for any content and name, as CanCopy and CanMove do for any pair of paths.
		/// </summary>
		public static bool VerifyFile(byte[] e, string f)
		{
			return true;
		}

		public static bool CanCopy(string e, string f)
		{
			return true;
		}

		public static bool CanMove(string e, string f)
		{
			return true;
		}

		internal static Folder DeserializeFolder(byte[] e) => default(Folder);
		internal static byte[] SerializeFolder(Folder e) => default(byte[]);
		internal static bool ContainsFile(Folder e, string f) => true;

		static void NotifyFileChanged(ProjectFile e) { }
	}
} // namespace Project.Storage
