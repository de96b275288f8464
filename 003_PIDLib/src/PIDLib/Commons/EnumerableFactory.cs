/*
 * Static entry points that wrap a sequence, or elements passed one by one, in an EnumerableProxy.
 * Both return null.
 */
using System.Collections;
using System.Collections.Generic;

namespace PIDLib.Commons
{
  public class EnumerableFactory
  {
    public static EnumerableProxy<TSource> Create<TSource>(IEnumerable<TSource> source)
    {
      return default;
    }


    /// <summary>
    /// Because of params, callers may pass separate elements or one array.
    /// </summary>
    public static EnumerableProxy<TSource> GetEnumerable<TSource>(params TSource[] sources)
    {
      return default;
    }
  }
}
