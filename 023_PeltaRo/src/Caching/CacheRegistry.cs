/*
 * Declares a registry that holds Cache objects in a string-keyed dictionary.
 */
using System.Collections.Generic;
using PeltaRo.App.Common;

namespace Caching;

internal class CacheRegistry
{
	private Dictionary<string, Cache> caches;

	public void AddCache(Cache cache)
	{
	}

	public Cache FindCache(Cache cache)
	{
		return null;
	}
}
