/*
 * A sorter that compares elements by a selected key, using a comparer, a descending flag and a
 * link to a next sorter. The constructor and PrepareKeys2 leave every field at its default, and
 * CompareElements returns 0 for any pair.
 */
using System.Collections.Generic;
using EnumerableSorting;
using PIDLib.Linq;

namespace KeySorting
{
  internal class KeyEnumerableSorter<TElement, TKey>
    : EnumerableSorter<TElement>
  {
    internal Func<TElement, TKey> keySelector;
    internal IComparer<TKey> comparer;
    internal bool descending;
    internal EnumerableSorter<TElement> nextSorter;
    /// <summary>
    /// An array of keys indexed like the elements; it stays null because PrepareKeys2 assigns
    /// nothing.
    /// </summary>
    internal TKey[] keys;

    internal KeyEnumerableSorter(Func<TElement, TKey> keySelector, IComparer<TKey> comparer, bool descending, EnumerableSorter<TElement> nextSorter) : base()
    {
    }

    internal override void PrepareKeys2(TElement[] elements, int count)
    {
    }

    /// <summary>
    /// With a result of 0, any two indices compare equal whatever their keys.
    /// </summary>
    internal override int CompareElements(int index1, int index2)
    {
      return default;
    }
  }
}
