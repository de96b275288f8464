/*
 * Static map from native handles to name strings, built in the static constructor with room for
 * 100000 entries, alongside a shared lock object.
 */
using System.Collections.Generic;

namespace HandleStores;

internal static class HandleNameStore
{
	private static Dictionary<nint, string> names;

	private static object syncRoot;

	public static void Clear()
	{
	}

	public static void Set(ref nint key, string value)
	{
	}

	public static string GetName(nint handle)
	{
		return null;
	}

	static HandleNameStore()
	{
		names = new Dictionary<nint, string>(100000);
		syncRoot = new object();
	}
}
