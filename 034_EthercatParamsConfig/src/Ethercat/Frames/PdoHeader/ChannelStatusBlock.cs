/*
 * Two ushort indices in declaration order, four bytes in total.
 */
using System.Runtime.InteropServices;
namespace Ethercat.Frames.PdoHeader
{
	[StructLayout(LayoutKind.Sequential)]
	internal struct ChannelStatusBlock
	{
		public ushort HeadIndex;
		public ushort TailIndex;
	}
}
