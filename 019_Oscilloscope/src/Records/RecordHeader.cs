/*
 * Groups four bytes and three unsigned 32-bit integers as public fields of a value type.
 */
namespace Records{
	internal struct RecordHeader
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
