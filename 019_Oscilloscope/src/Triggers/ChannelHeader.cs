/*
 * Same field shape as RecordHeader: four bytes, then three unsigned 32-bit integers, all public.
 */
namespace Triggers{
	internal struct ChannelHeader
	{
        public byte FirstByte;
        public byte SecondByte;
        public byte ThirdByte;
        public byte FourthByte;
        public uint FirstUInt;
        public uint SecondUInt;
       public uint ThirdUInt;
    }
}
