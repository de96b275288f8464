/*
 * Groups two bytes and three unsigned 16-bit words as internal fields.
 */
namespace Frames
{
	internal struct FrameInfo
	{
        internal byte FirstByte;
        internal byte SecondByte;
		internal ushort FirstWord;
		internal ushort SecondWord;
		internal ushort ThirdWord;
    }
}
