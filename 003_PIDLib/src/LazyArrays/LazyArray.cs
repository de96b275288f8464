/*
 * A typed counterpart of the non-generic cache. It keeps a sequence with fields for a cached array
 * and its count, but the constructor ignores its argument, and Items returns null.
 */
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;

namespace LazyArrays
{
  internal sealed class LazyArray<T>
  {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private IEnumerable<T> enumerable;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private T[] cachedCopy;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int count;

    /// <summary>
    /// RootHidden makes the debugger show the array's elements directly under the object.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
    public T[] Items
    {
      get
      {
        return default;
      }
    }

    public LazyArray(IEnumerable<T> enumerable)
    {
    }
  }
}
