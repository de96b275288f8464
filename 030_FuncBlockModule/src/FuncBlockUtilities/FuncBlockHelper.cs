using CCompiler.Base;
using System.Runtime.CompilerServices;

namespace FuncBlockUtilities
{
	internal class FuncBlockHelper
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetFuncBlockName(ref string name, FuncBlockModule.Core.SourceNS.FuncBlockManager.FuncBlock funcBlock)
		{
		}

		/// <summary>
		/// On return, signature is the default struct and message is null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void ParseFunctionSignature(ref string text, string source, out FunctionSignStruct signature, out string message)
		{
			signature = default(FunctionSignStruct);
			message = null;
		}

		/// <summary>
		/// changed is passed by ref so several calls can build up one "something changed" result.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void UpdateFuncBlockState(FuncBlockModule.Core.SourceNS.FuncBlockManager.FuncBlock funcBlock, int index, bool enabled, ref bool changed)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public FuncBlockHelper()
		{
		}
	}
}
