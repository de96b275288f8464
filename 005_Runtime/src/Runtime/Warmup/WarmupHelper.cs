/*
 * Holds an empty method marked never to be inlined, so calls to it stay real calls.
 */
using System.Runtime.CompilerServices;

namespace Runtime.Warmup
{
	internal class WarmupHelper
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void Touch()
		{
		}

		private static bool touched;
	}
}
