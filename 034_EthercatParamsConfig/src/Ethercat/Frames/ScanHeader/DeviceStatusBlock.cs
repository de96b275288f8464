/*
 * Four byte-wide flag fields, then three uint counters, kept in this order by sequential layout;
 * sixteen bytes in all.
 */
using System.Runtime.InteropServices;
namespace Ethercat.Frames.ScanHeader
{
	[StructLayout(LayoutKind.Sequential)]
	internal struct DeviceStatusBlock
	{
		public byte ModeFlags;
		public byte StateFlags;
		public byte ErrorFlags;
		public byte ConfigFlags;
		public uint TimeoutTicks;
		public uint CycleCount;
		public uint ByteCount;
	}
}
