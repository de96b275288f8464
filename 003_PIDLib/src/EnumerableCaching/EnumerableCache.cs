/*
 * Holds a non-generic sequence next to fields for a cached object array and its count. The
 * constructor ignores its argument, so all three fields keep their defaults, and Items returns
 * null.
 */
using System.Collections;
using System.Diagnostics;

namespace EnumerableCaching
{
  internal sealed class EnumerableCache
  {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private IEnumerable enumerable;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private object[] cachedCopy;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int count;

    /// <summary>
    /// RootHidden makes the debugger list the array's elements directly under this object instead
    /// of under an Items node.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
    public object[] Items
    {
      get
      {
        return default;
      }
    }

    public EnumerableCache(IEnumerable enumerable)
    {
    }
  }
}
