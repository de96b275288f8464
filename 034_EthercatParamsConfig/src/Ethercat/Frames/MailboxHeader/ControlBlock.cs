/*
 * Four single-byte codes followed by three uints; under sequential layout this is sixteen bytes
 * with no padding.
 */
using System.Runtime.InteropServices;
namespace Ethercat.Frames.MailboxHeader
{
	[StructLayout(LayoutKind.Sequential)]
	internal struct ControlBlock
	{
		public byte CommandCode;
		public byte SubCode;
		public byte Priority;
		public byte Reserved;
		public uint Address;
		public uint Length;
		public uint Checksum;
	}
}
