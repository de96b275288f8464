/*
 * Turns integer metadata tokens into runtime type and field handles, resolving each one against
 * the first module of the assembly that contains this class.
 */
using System;
using System.Runtime.CompilerServices;

namespace MetadataLookup
{
	internal class MetadataHandleResolver
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static RuntimeTypeHandle GetTypeHandle(int token)
		{
			return MetadataHandleResolver.ModuleHandle.GetRuntimeTypeHandleFromMetadataToken(token);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static RuntimeFieldHandle GetFieldHandle(int token)
		{
			return MetadataHandleResolver.ModuleHandle.GetRuntimeFieldHandleFromMetadataToken(token);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public MetadataHandleResolver()
		{
		}

		/// <summary>
		/// Initialized before its first use, and shared by both token lookups.
		/// </summary>
		internal static System.ModuleHandle ModuleHandle = typeof(MetadataHandleResolver).Assembly.GetModules()[0].ModuleHandle;
	}
}
