using System.Runtime.CompilerServices;

namespace StringMatching
{
	internal class StringMatcher
	{
		/// <summary>
		/// Returns true for any text and pattern.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool Matches(string text, string pattern)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public StringMatcher()
		{
		}
	}
}
