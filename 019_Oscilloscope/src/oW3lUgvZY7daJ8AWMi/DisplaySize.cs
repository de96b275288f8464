using System.Runtime.InteropServices;

namespace oW3lUgvZY7daJ8AWMi
{
    /// <summary>
    /// Sequential layout places Width then Height, four bytes in all.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    struct DisplaySize
    {
        public ushort Width;
        public ushort Height;

        /// <summary>
        /// Always returns null.
        /// </summary>
        public static unsafe byte* GetSizePointer(DisplaySize* size)
        {
            return null;
        }
    }
}
