/*
 * Packed eight-byte entry: two ushorts then a uint, with no padding.
 */
using System;
using System.Runtime.InteropServices;

namespace EntryRecords
{
	[StructLayout(LayoutKind.Sequential, Pack=1)]
	internal struct TableEntry
	{
		public ushort Index;
		public ushort ItemCount;
		public uint Offset;
	}
}
