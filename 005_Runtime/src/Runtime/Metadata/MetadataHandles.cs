/*
 * Resolves metadata tokens to runtime type and field handles, always within the first module of
 * the assembly that contains this class.
 */
using System;
using System.Runtime.CompilerServices;

namespace Runtime.Metadata
{
	internal class MetadataHandles
	{
		/// <summary>
		/// Computed once during type initialization and shared by both lookups, so every token is
		/// read against this module.
		/// </summary>
		internal static ModuleHandle CurrentModuleHandle = typeof(MetadataHandles).Assembly.GetModules()[0].ModuleHandle;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static RuntimeTypeHandle GetTypeHandle(int token)
		{
			return CurrentModuleHandle.GetRuntimeTypeHandleFromMetadataToken(token);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static RuntimeFieldHandle GetFieldHandle(int token)
		{
			return CurrentModuleHandle.GetRuntimeFieldHandleFromMetadataToken(token);
		}
	}
}
