/*
 * Two 16-bit dimensions stored in declaration order, Width then Height, four bytes in all.
 */
using System.Runtime.InteropServices;

namespace DisplaySizes
{
    [StructLayout(LayoutKind.Sequential)]
    struct DisplaySize
    {
        public ushort Width;
        public ushort Height;

        public static unsafe byte* GetSizePointer(DisplaySize* size)
        {
            return null;
        }
    }
}
