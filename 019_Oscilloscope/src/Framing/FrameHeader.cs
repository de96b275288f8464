/*
 * Groups four bytes and two unsigned 16-bit words as internal fields of a value type.
 */
namespace Framing.Scope{
	internal struct FrameHeader
	{
		internal byte FirstByte;
		internal byte SecondByte;
		internal byte ThirdByte;
		internal byte FourthByte;
		internal ushort FirstWord;
        internal ushort SecondWord; 
	}
}
