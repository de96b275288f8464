/*
 * Declares cdecl P/Invoke bindings to the memset and memcpy exported by ntdll.dll; the
 * byte-pointer memcpy overload needs an unsafe caller, while the IntPtr forms take plain
 * addresses.
 */
using System;
using System.Runtime.InteropServices;
using System.Net.Sockets;

namespace NativeInterop
{
    class NativeMemory
    {
        [DllImport("ntdll.dll", CallingConvention=CallingConvention.Cdecl)]
        public unsafe static extern IntPtr memset(IntPtr dest, int c, int byteCount);
        [DllImport("ntdll.dll", CallingConvention=CallingConvention.Cdecl)]
        public unsafe static extern IntPtr memcpy(IntPtr dest, IntPtr src, int count);
        [DllImport("ntdll.dll", CallingConvention=CallingConvention.Cdecl)]
        public unsafe static extern byte *memcpy(byte *pDest, byte *pSrc, int ByteCount);
    }
}
