/*
 * Fixed-layout packet header struct for byte-level marshaling.
 */
using System;
using System.Runtime.InteropServices;

namespace DeviceModel
{
	/// <summary>
	/// Pack=1 removes padding, so four bytes plus three uints give exactly 16 bytes.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack=1)]
	internal struct PacketHeader
	{
		public byte Command;
		public byte Status;
		public byte Flags;
		public byte Reserved;
		public uint Address;
		public uint Length;
		public uint Checksum;
	}
}
