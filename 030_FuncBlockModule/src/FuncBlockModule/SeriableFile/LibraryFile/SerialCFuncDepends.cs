using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;

namespace FuncBlockModule.SeriableFile.LibraryFile
{
	[Serializable]
	public class SerialCFuncDepends
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal bool LoadDependsFromFile(string path)
		{
			return default(bool);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal bool LoadDependsFromStream(Stream stream)
		{
			return default(bool);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SerialCFuncDepends()
		{
		}

		/// <summary>
		/// Stored Version is checked against this. Raise it when the record layout changes.
		/// </summary>
		public const int CurVersion = 2;

		public int Version;

		/// <summary>
		/// Keyed by function block name. Each value lists the names that block depends on.
		/// </summary>
		public XmlDictionary<string, List<string>> CFuncBlock;
	}
}
