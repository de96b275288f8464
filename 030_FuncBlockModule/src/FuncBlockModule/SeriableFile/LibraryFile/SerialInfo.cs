using System;
using System.IO;
using System.Runtime.CompilerServices;
using FuncBlockModule.Core.FunctionLibraryNS;
using LibraryInfo = FuncBlockModule.Core.FunctionLibraryNS.LibraryInfo;

namespace FuncBlockModule.SeriableFile.LibraryFile
{
	[Serializable]
	public class SerialInfo
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal bool LoadInfoFromFile(string path)
		{
			return default(bool);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal bool LoadInfoFromStream(Stream stream)
		{
			return default(bool);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SerialInfo()
		{
		}

		/// <summary>
		/// Raise this when the stored layout of Info changes.
		/// </summary>
		public const int CurVersion = 2;

		public int Version;

		public LibraryInfo.CFuncLibInfo Info;
	}
}
