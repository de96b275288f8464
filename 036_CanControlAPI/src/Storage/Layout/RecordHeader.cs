/*
 * Plain mutable container of record header fields, with no validation or logic.
 */
using System.Runtime.CompilerServices;

namespace Storage.Layout {
	internal class RecordHeader {
		/// <summary>
		/// The JIT never inlines this empty constructor.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public RecordHeader() {
		}

		public uint Id;

		public byte Priority;

		public ushort Length;

		public ushort Count;

		public uint Offset;

		public bool IsCompressed;

		public uint Timestamp;

		public byte Kind;
	}
}
