/*
 * Offers a static Initialize hook whose body does no work.
 */
using System.Runtime.CompilerServices;

namespace Startup
{
	internal class Bootstrap
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void Initialize()
		{
		}

		private static bool initialized;
	}
}
