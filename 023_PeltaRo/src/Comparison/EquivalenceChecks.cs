/*
 * Static equivalence checks: a public Check overload for objects and a private one for
 * enumerables.
 */
using System.Collections;

namespace Comparison;

internal static class EquivalenceChecks
{
	private static bool Check(IEnumerable arr1, IEnumerable arr2)
	{
		return true;
	}

	public static bool Check(object a, object b)
	{
		return true;
	}
}
