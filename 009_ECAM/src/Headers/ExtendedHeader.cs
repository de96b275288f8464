/*
 * Header holding version, flags, offset, length and checksum, then width, height, depth and a
 * reserved ushort.
 */
namespace Headers
{
    internal struct ExtendedHeader
    {
        internal ushort Version;
        internal ushort Flags;
        internal uint Offset;
        internal uint Length;
        internal uint Checksum;
        internal ushort Width;
        internal ushort Height;
        internal ushort Depth;
        internal ushort Reserved;
    }
}
