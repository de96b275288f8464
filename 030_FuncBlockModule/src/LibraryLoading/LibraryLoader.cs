using System.Collections.Generic;
using System.Runtime.CompilerServices;
using static CCompiler.Common.Hardware;
using FuncBlockModule.Core.FunctionLibraryNS;
using FuncBlockModule.Core.HeaderNS;
using FuncBlockModule.Core.SourceNS.FuncBlockManager;
using FuncBlockModule.SeriableFile.LibraryFile;

namespace LibraryLoading
{
	/// <summary>
	/// Loads function libraries and checks them. It caches the info, condition and per-CPU function
	/// block lists the checks work against.
	/// </summary>
	internal class LibraryLoader
	{
		private SerialInfo serialInfo;

		private SerialCFuncLibCondition libCondition;

		private FuncBlockArrayList funcBlocks;

		private HeaderArrayList headers;

		/// <summary>
		/// Function blocks are kept per CPU type so each CPU variant can be checked against its own
		/// list.
		/// </summary>
		private Dictionary<CPUType, FuncBlockArrayList> cpuFuncBlocks;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LibraryLoader()
		{
		}

		/// <summary>
		/// Sets library to null and returns false, so callers must test the result before using
		/// library.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool TryGetLibrary(string name, ref bool changed, out FunctionLibrary library)
		{
			library = null;
			return default(bool);
		}

		/// <summary>
		/// Same contract as TryGetLibrary: library is null whenever the result is false.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool TryFindLibrary(string name, ref bool changed, out FunctionLibrary library)
		{
			library = null;
			return default(bool);
		}

		/// <summary>
		/// Always returns true and leaves changed untouched.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool ValidateLibrary(FunctionLibrary library, ref bool changed)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ClearLibrary(FunctionLibrary library)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool SetLibraryName(string name, FunctionLibrary library)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool ApplyLibraryOption(FunctionLibrary library, bool enabled, int index)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool ApplyLibraryFlag(FunctionLibrary library, bool enabled, int index)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void RefreshLibrary(FunctionLibrary library)
		{
		}

		/// <summary>
		/// path is null when the result is false.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal bool TryGetLibraryPath(string name, FunctionLibrary library, out string path)
		{
			path = null;
			return default(bool);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool ResolveLibraryPath(string name, FunctionLibrary library, out string path)
		{
			path = null;
			return default(bool);
		}

		/// <summary>
		/// message is null here. Callers should rely on the returned bool, not on message.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool CheckFuncBlocksAndHeaders(FuncBlockArrayList funcBlockList, HeaderArrayList headerList, List<CPUType> cpuTypes, string directory, out string message)
		{
			message = null;
			return default(bool);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private string BuildCpuPath(CPUType cpuType, string directory, string fileName)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool CheckFuncBlocks(FuncBlockArrayList funcBlockList, List<CPUType> cpuTypes, string directory, out string message)
		{
			message = null;
			return default(bool);
		}
	}
}
