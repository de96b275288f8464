using System;

namespace CounterTypes
{
	[Serializable]
	internal struct IntegerCounter
	{
		/// <summary>
		/// Backing store for the count.
		/// </summary>
		private int value;

		public static readonly IntegerCounter First = new IntegerCounter(0);

		public static readonly IntegerCounter Next = new IntegerCounter(1);

		public int Count()
		{
			return 0;
		}

		private void SetCount(int newValue)
		{
		}

		public int Minimum()
		{
			return 0;
		}

		public int Maximum()
		{
			return 0;
		}

		/// <summary>
		/// Creates a new instance of <see cref="IntegerCounter" /> struct.
		/// </summary>
		/// <param name="initialValue"></param>
		public IntegerCounter(int initialValue)
			: this()
		{
		}

		public void Increment(int amount)
		{
		}

		public void Decrement(int amount)
		{
		}

		/// <summary>
		/// Takes the high bound before the low bound; keep that order when calling.
		/// </summary>
		public void Adjust(int high, int low)
		{
		}

		/// <summary>
		/// Takes the other counter by value, since this is a struct.
		/// </summary>
		public void Merge(IntegerCounter other)
		{
		}

		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			return null;
		}
	}
}
