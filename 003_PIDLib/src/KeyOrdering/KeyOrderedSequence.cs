/*
 * An ordered sequence defined by one key selector, a comparer and a direction, with a parent link
 * to another ordered sequence. The constructor ignores its arguments, so every field keeps its
 * default, and GetEnumerableSorter returns null.
 */
using System.Collections.Generic;
using EnumerableSorting;
using OrderedSequencing;
using PIDLib.Linq;

namespace KeyOrdering
{
  internal class KeyOrderedSequence<TElement, TKey>
    : OrderedSequenceBase<TElement>
  {
    /// <summary>
    /// Another ordered sequence that this one links back to; nothing in this class assigns it.
    /// </summary>
    internal OrderedSequenceBase<TElement> parent;
    internal Func<TElement, TKey> keySelector;
    internal IComparer<TKey> comparer;
    internal bool descending;

    internal KeyOrderedSequence(IEnumerable<TElement> source, Func<TElement, TKey> keySelector, IComparer<TKey> comparer, bool descending) : base()
    {
    }

    internal override EnumerableSorter<TElement> GetEnumerableSorter(EnumerableSorter<TElement> next)
    {
      return default;
    }
  }
}
