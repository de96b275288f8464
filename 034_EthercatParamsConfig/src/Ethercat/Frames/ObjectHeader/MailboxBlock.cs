/*
 * Four byte fields, then three uints, in declaration order; the uints start on a four-byte
 * boundary, so the struct is sixteen bytes.
 */
using System;
using System.Runtime.InteropServices;
namespace Ethercat.Frames.ObjectHeader
{
	[StructLayout(LayoutKind.Sequential)]
	internal struct MailboxBlock
	{
		public byte ServiceType;
		public byte Counter;
		public byte Flags;
		public byte MailboxPriority;
		public uint DataLength;
		public uint SourceAddress;
		public uint TargetAddress;
	}
}
