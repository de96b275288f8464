/*
 * Serializable wrapper around a public list of past query strings.
 */
using System;
using System.Collections.Generic;

namespace PeltaRo.App.Common;

[Serializable]
public class QueryALLHistory
{
	public List<string> hisQuery;
}
