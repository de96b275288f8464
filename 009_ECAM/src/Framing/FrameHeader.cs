/*
 * Frame header of four single-byte fields followed by three uint fields.
 */
namespace Framing
{
    internal struct FrameHeader
    {
        public byte Kind;
        public byte Channel;
        public byte Priority;
        public byte Sequence;
        public uint Timestamp;
        public uint Length;
        public uint Checksum;
    }
}
