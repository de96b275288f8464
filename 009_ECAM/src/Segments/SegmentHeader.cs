/*
 * Segment header: four byte fields, then uint address, size and CRC.
 */
namespace Segments
{
    internal struct SegmentHeader
    {
        public byte Format;
        public byte Revision;
        public byte Flags;
        public byte Reserved;
        public uint Address;
        public uint Size;
        public uint Crc;
    }
}
