/*
 * An abstract base for ordered sequences that implements the library's IOrderedEnumerable. Each
 * subclass supplies a sorter through GetEnumerableSorter and is handed the sorter meant to follow
 * it. Both GetEnumerator overloads and CreateOrderedEnumerable return null.
 */
using System.Collections;
using System.Collections.Generic;
using EnumerableSorting;
using PIDLib.Linq;

namespace OrderedSequencing
{
  internal abstract class OrderedSequenceBase<TElement> : IOrderedEnumerable<TElement>, IEnumerable<TElement>
  {
    /// <summary>
    /// The sequence to be ordered; nothing in this class assigns it, so that is left to subclasses.
    /// </summary>
    internal IEnumerable<TElement> source;

    internal abstract EnumerableSorter<TElement> GetEnumerableSorter(EnumerableSorter<TElement> next);

    public IEnumerator<TElement> GetEnumerator()
    {
      return default;
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
      return default;
    }

    /// <summary>
    /// This is an explicit interface implementation, so it can be called only through an
    /// IOrderedEnumerable reference. It returns null for any key selector.
    /// </summary>
    IOrderedEnumerable<TElement> IOrderedEnumerable<TElement>.CreateOrderedEnumerable<TKey>(Func<TElement, TKey> keySelector, IComparer<TKey> comparer, bool descending)
    {
      return default;
    }
  }
}
