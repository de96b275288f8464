/*
 * Read, write and error counts as three uints, twelve bytes in declaration order.
 */
using System.Runtime.InteropServices;
namespace Ethercat.Frames.SlaveHeader
{
	[StructLayout(LayoutKind.Sequential)]
	internal struct SlaveCounterBlock
	{
		public uint ReadCount;
		public uint WriteCount;
		public uint ErrorCount;
	}
}
