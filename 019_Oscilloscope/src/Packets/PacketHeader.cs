/*
 * Groups two unsigned 16-bit words and one unsigned 32-bit integer as a value type.
 */
namespace Packets{
	internal struct PacketHeader
	{
        public ushort FirstWord;
        public ushort SecondWord;
        public uint FirstUInt;
    }
}
