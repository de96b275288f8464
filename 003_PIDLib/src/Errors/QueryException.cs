/*
 * An exception whose parameterless constructor sets nothing and whose GetMessage returns null.
 */
using System;

namespace Errors
{
  internal sealed class QueryException : Exception
  {
    public QueryException()
    {
    }

    public string GetMessage()
    {
      return default;
    }
  }
}
