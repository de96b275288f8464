using System;
using System.IO;

namespace App.Security
{
    /// <summary>
    /// The verifier's engine, absent from the sources: a no-op stand-in (nothing starts the check;
    /// the build is unsigned). Each member returns its type's default.
    /// </summary>
    internal partial class IntegrityVerifier
    {
        internal delegate IntPtr PointerFactoryDelegate();

        internal static void EnsureInitialized() { }

        internal static void VerifyIntegrity() { }

        internal static uint ReadUIntCore(uint value, int offset, long position, BinaryReader reader) { return 0; }

        internal static void EnableMachineKeyStore() { }

        internal static IntPtr InvokeFindResource(IntPtr module, string name, uint type) { return IntPtr.Zero; }

        internal static object ComputeDefaultValue() { return null; }

        internal static IntPtr InvokeOpenProcess(uint access, int inherit, uint processId) { return IntPtr.Zero; }

        internal static int InvokeCloseHandle(IntPtr handle) { return 0; }

        internal static object CreateDelegateFromPointer(IntPtr pointer, Type delegateType) { return null; }

        internal static IntPtr InvokeVirtualAlloc(IntPtr address, uint size, uint allocationType, uint protection) { return IntPtr.Zero; }
    }
}
