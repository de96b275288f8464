/*
 * Sequential layout keeps the fields in declaration order: two ushorts, then a uint, for eight
 * bytes in all.
 */
using System.Runtime.InteropServices;
namespace Ethercat.Frames.CoeHeader
{
	[StructLayout(LayoutKind.Sequential)]
	internal struct ChannelBlock
	{
		public ushort ChannelId;
		public ushort ChannelMask;
		public uint ChannelFlags;
	}
}
