/*
 * One cache entry: a key name, a use count, and lists of input and output objects.
 */
using System.Collections.Generic;

namespace PeltaRo.App.Common;

public class Cache
{
	public int UsedCount;

	public string KeyName;

	public List<object> Input;

	public List<object> Output;

	public bool Compare(Cache c)
	{
		return true;
	}

	public void Parse()
	{
	}
}
