/*
 * Declares ByteCipher, nested in PayloadCodec: four static byte-operation fields, byte-array
 * transforms, byte combiners, and two helper classes that each pair a collector or table with a
 * nested matcher. As written, every byte-array method returns null and every byte method returns
 * zero. Accepts and Matches return true, so no method reads its arguments or the four op fields.
 * Every method carries NoInlining, so the JIT keeps each one a separate call.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
namespace Codec.Payload
{
	internal partial class PayloadCodec
	{
		private class ByteCipher
		{
			/// <summary>
			/// Only code inside ByteCipher can assign these private static fields, and none does,
			/// so all four stay null.
			/// </summary>
			private static FuncTypes.ByteBinaryOp<byte, byte, byte> firstOp;
			private static FuncTypes.ByteBinaryOp<byte, byte, byte> secondOp;
			private static FuncTypes.ByteBinaryOp<byte, byte, byte> thirdOp;
			private static FuncTypes.ByteBinaryOp<byte, byte, byte> fourthOp;
			[MethodImpl(MethodImplOptions.NoInlining)]
			private static byte[] ApplyForward(byte[] data, StageKind stage, FuncTypes.ByteBinaryOp<byte, byte, byte> op)
			{
				byte[] result = default(byte[]);
				return result;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			private static byte[] ApplyBackward(byte[] data, StageKind stage, FuncTypes.ByteBinaryOp<byte, byte, byte> op)
			{
				byte[] result = default(byte[]);
				return result;
			}
			/// <summary>
			/// TransformA through TransformF share one shape: each takes an array and returns null
			/// without reading it, so chaining them yields null after the first step.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			private static byte[] TransformA(byte[] data)
			{
				byte[] result = default(byte[]);
				return result;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			private static byte[] TransformB(byte[] data)
			{
				byte[] result = default(byte[]);
				return result;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			private static byte[] TransformC(byte[] data)
			{
				byte[] result = default(byte[]);
				return result;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			private static byte[] TransformD(byte[] data)
			{
				byte[] result = default(byte[]);
				return result;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			private static byte[] TransformE(byte[] data)
			{
				byte[] result = default(byte[]);
				return result;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			private static byte[] TransformF(byte[] data)
			{
				byte[] result = default(byte[]);
				return result;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			private static byte[] ApplyPair(byte[] data, CollectionsUtil.Selector<byte[], byte[]> first, CollectionsUtil.Selector<byte[], byte[]> second)
			{
				byte[] result = default(byte[]);
				return result;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			private static byte[] Complete(byte[] data)
			{
				byte[] result = default(byte[]);
				return result;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static byte[] WrapLayer(byte[] data)
			{
				byte[] result = default(byte[]);
				return result;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static byte[] WrapLayerWithStage(byte[] data, StageKind stage)
			{
				byte[] result = default(byte[]);
				return result;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			public ByteCipher()
			{
			}
			/// <summary>
			/// CombineA through CombineD each return zero regardless of value and key; for example,
			/// CombineA(200, 55) gives 0.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			private static byte CombineA(byte value, byte key)
			{
				byte result = default(byte);
				return result;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			private static byte CombineB(byte value, byte key)
			{
				byte result = default(byte);
				return result;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			private static byte CombineC(byte value, byte key)
			{
				byte result = default(byte);
				return result;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			private static byte CombineD(byte value, byte key)
			{
				byte result = default(byte);
				return result;
			}
			/// <summary>
			/// None of this class's own members write the public items and buffer fields. AddItem
			/// leaves items unchanged, and MapValue returns zero.
			/// </summary>
			private sealed class ByteCollector
			{
				public List<byte> items;
				public byte[] buffer;
				[MethodImpl(MethodImplOptions.NoInlining)]
				public ByteCollector()
				{
				}
				[MethodImpl(MethodImplOptions.NoInlining)]
				public void AddItem(byte item)
				{
				}
				[MethodImpl(MethodImplOptions.NoInlining)]
				public byte MapValue(byte value)
				{
					byte result = default(byte);
					return result;
				}
				/// <summary>
				/// Accepts returns true for every byte, so a filter built on it passes all values
				/// through.
				/// </summary>
				private sealed class ByteFilter
				{
					public ByteCollector owner;
					public byte currentValue;
					[MethodImpl(MethodImplOptions.NoInlining)]
					public ByteFilter()
					{
					}
					[MethodImpl(MethodImplOptions.NoInlining)]
					public bool Accepts(byte value)
					{
						bool result = true;
						return result;
					}
				}
			}
			/// <summary>
			/// Lookup returns zero without indexing table, so a null or short table raises no
			/// exception here.
			/// </summary>
			private sealed class ByteMapper
			{
				public byte[] table;
				[MethodImpl(MethodImplOptions.NoInlining)]
				public ByteMapper()
				{
				}
				[MethodImpl(MethodImplOptions.NoInlining)]
				public byte Lookup(byte value)
				{
					byte result = default(byte);
					return result;
				}
				/// <summary>
				/// Matches returns true for every byte and reads neither parent nor currentValue.
				/// </summary>
				private sealed class ValueMatcher
				{
					public ByteMapper parent;
					public byte currentValue;
					[MethodImpl(MethodImplOptions.NoInlining)]
					public ValueMatcher()
					{
					}
					[MethodImpl(MethodImplOptions.NoInlining)]
					public bool Matches(byte value)
					{
						bool result = true;
						return result;
					}
				}
			}
		}
	}
}
