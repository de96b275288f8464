/*
 * A ushort status code and a ushort mask in declaration order, four bytes in total.
 */
using System.Runtime.InteropServices;
namespace Ethercat.Frames.SyncEntry
{
	[StructLayout(LayoutKind.Sequential)]
	internal struct PortStatusBlock
	{
		public ushort StatusCode;
		public ushort StatusMask;
	}
}
