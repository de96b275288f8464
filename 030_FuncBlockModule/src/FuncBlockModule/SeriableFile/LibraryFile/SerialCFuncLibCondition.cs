using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using FuncBlockModule.Core.FunctionLibraryNS;
using LibraryInfo = FuncBlockModule.Core.FunctionLibraryNS.LibraryInfo;

namespace FuncBlockModule.SeriableFile.LibraryFile
{
	[Serializable]
	public class SerialCFuncLibCondition
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal bool ReadFromFile(string path)
		{
			return default(bool);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal bool ReadFromStream(Stream stream)
		{
			return default(bool);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SerialCFuncLibCondition()
		{
		}

		/// <summary>
		/// Version read from a file is compared with this. Raise it whenever the stored layout
		/// changes.
		/// </summary>
		public const int CurVersion = 2;

		public int Version;

		/// <summary>
		/// Says how ConditionalModel and ConditionalARMCpu limit where the library may be used.
		/// </summary>
		public LibraryInfo.ConditionEnum ConditionType;

		public List<string> ConditionalModel;

		public List<string> ConditionalARMCpu;
	}
}
