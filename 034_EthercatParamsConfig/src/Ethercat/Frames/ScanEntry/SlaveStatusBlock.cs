/*
 * Port index and mask as ushorts, followed by a uint baud rate; eight bytes under sequential
 * layout.
 */
using System.Runtime.InteropServices;
namespace Ethercat.Frames.ScanEntry
{
	[StructLayout(LayoutKind.Sequential)]
	internal struct SlaveStatusBlock
	{
		public ushort PortIndex;
		public ushort PortMask;
		public uint BaudRate;
	}
}
