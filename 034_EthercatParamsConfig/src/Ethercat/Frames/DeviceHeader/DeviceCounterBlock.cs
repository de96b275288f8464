/*
 * Three uint counters in declaration order, twelve bytes under sequential layout.
 */
using System.Runtime.InteropServices;
namespace Ethercat.Frames.DeviceHeader
{
	[StructLayout(LayoutKind.Sequential)]
	internal struct DeviceCounterBlock
	{
		public uint RequestCount;
		public uint ResponseCount;
		public uint RetryCount;
	}
}
