using System;
using System.Runtime.CompilerServices;
/// <summary>
/// Sits in the global namespace. Its static constructor runs both checks in the same order as
/// ElementHolder, the first time the type is used.
/// </summary>
internal class StaticInitializer
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    static StaticInitializer()
    {
        App.Security.IntegrityVerifier.EnsureInitialized();
        App.Security.IntegrityVerifier.VerifyIntegrity();
    }
}
namespace MetadataAccess
{
	internal class MetadataHandles
	{
		/// <summary>
		/// Resolved once when the type initializes. Index 0 is the first module, which is the only
		/// one in a single-module assembly.
		/// </summary>
		internal static ModuleHandle ModuleHandle = typeof(MetadataHandles).Assembly.GetModules()[0].ModuleHandle;

		/// <summary>
		/// Tokens resolve only against ModuleHandle, so a token from another module or for the
		/// wrong kind of entity throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static RuntimeTypeHandle GetTypeHandleFromToken(int token)
		{
			return ModuleHandle.GetRuntimeTypeHandleFromMetadataToken(token);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static RuntimeFieldHandle GetFieldHandleFromToken(int token)
		{
			return ModuleHandle.GetRuntimeFieldHandleFromMetadataToken(token);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public MetadataHandles()
		{
		}
	}
}
