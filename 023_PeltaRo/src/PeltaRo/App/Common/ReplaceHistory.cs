/*
 * Serializable wrapper holding a public list of replace query strings.
 */
using System;
using System.Collections.Generic;

namespace PeltaRo.App.Common;

[Serializable]
public class ReplaceHistory
{
	public List<string> replaceQuery;
}
