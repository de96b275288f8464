/*
 * Holds the rest of PayloadCodec: shared static state, header and trailer helpers, Pack and
 * Unpack, public Encrypt and Decrypt, a RecordSorter struct with heap and writer helpers, and the
 * DataRecord value type. The static state is a Random built once, an IsEnabled flag and a
 * StageKind. As written, Encrypt, Decrypt and every byte-array or list method return null, while
 * CheckHeader returns true. ReadStage sets both outputs to their defaults, so none of these
 * members read or change the shared state.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
namespace Codec.Payload
{
	internal partial class PayloadCodec
	{
		private static Random random;
		/// <summary>
		/// Public and writable by any caller, but no member in this class reads it.
		/// </summary>
		public static bool IsEnabled;
		private static StageKind stage;
		private struct RecordSorter
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			private static int NextIndex(int seed)
			{
				int result = default(int);
				return result;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			private static int[] CreatePermutation(int count)
			{
				int[] result = default(int[]);
				return result;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static List<DataRecord> ParseRecords(byte[] data)
			{
				List<DataRecord> result = default(List<DataRecord>);
				return result;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			private static int CompareRecords(DataRecord first, DataRecord second)
			{
				int result = default(int);
				return result;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static byte[] SerializeRecords(List<DataRecord> records)
			{
				byte[] result = default(byte[]);
				return result;
			}
			/// <summary>
			/// LeftChild and RightChild take no index and both return zero. SiftDown leaves values
			/// unchanged for any index and maxIndex.
			/// </summary>
			private sealed class HeapState
			{
				public int[] values;
				[MethodImpl(MethodImplOptions.NoInlining)]
				public HeapState()
				{
				}
				[MethodImpl(MethodImplOptions.NoInlining)]
				public int LeftChild()
				{
					int result = default(int);
					return result;
				}
				[MethodImpl(MethodImplOptions.NoInlining)]
				public int RightChild()
				{
					int result = default(int);
					return result;
				}
				[MethodImpl(MethodImplOptions.NoInlining)]
				public void SiftDown(int index, int maxIndex)
				{
				}
			}
			private sealed class RecordWriteContext
			{
				public BinaryWriter writer;
				[MethodImpl(MethodImplOptions.NoInlining)]
				public RecordWriteContext()
				{
				}
				[MethodImpl(MethodImplOptions.NoInlining)]
				public void WriteRecord(DataRecord record)
				{
				}
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public PayloadCodec()
		{
		}
		/// <summary>
		/// The runtime runs this once, before the first use of any static member of PayloadCodec,
		/// so random exists before Encrypt or Decrypt runs.
		/// </summary>
		static PayloadCodec()
		{
			random = new Random();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static byte[] BuildHeader()
		{
			byte[] result = default(byte[]);
			return result;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool CheckHeader(BinaryReader reader)
		{
			bool result = true;
			return result;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static byte[] BuildTrailer()
		{
			byte[] result = default(byte[]);
			return result;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static byte[] MixBytes(byte[] data, byte first, byte second)
		{
			byte[] result = default(byte[]);
			return result;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void ReadStage(BinaryReader reader, out StageKind stageKind, out byte flag)
		{
			stageKind = default(StageKind);
			flag = 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static byte[] Pack(byte[] data)
		{
			byte[] result = default(byte[]);
			return result;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static byte[] Unpack(byte[] data)
		{
			byte[] result = default(byte[]);
			return result;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static byte[] Encrypt(byte[] data)
		{
			byte[] result = default(byte[]);
			return result;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static byte[] Decrypt(byte[] data)
		{
			byte[] result = default(byte[]);
			return result;
		}
		private sealed class RecordSink
		{
			public BinaryWriter writer;
			[MethodImpl(MethodImplOptions.NoInlining)]
			public RecordSink()
			{
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			public void Write(DataRecord record)
			{
			}
		}
		/// <summary>
		/// Value type, so copying a record copies the Payload reference rather than its bytes.
		/// Length is stored separately, and nothing here keeps it equal to Payload.Length.
		/// </summary>
		private struct DataRecord
		{
			public int RecordId;
			public byte[] Payload;
			public int Length;
		}
	}
}
