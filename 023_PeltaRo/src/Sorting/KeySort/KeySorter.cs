/*
 * Handles one level of a multi-key comparison: it stores each element's key by position and
 * compares two positions by key, passing to the next level on ties.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using DrawComponents.Commons;
using Sorting.Sorters;

namespace Sorting.KeySort
{
    internal class KeySorter<TElement, TKey> : EnumerableSorter<TElement>
    {
        internal Func<TElement, TKey> keySelector;

        internal IComparer<TKey> comparer;

        internal bool descending;

        internal EnumerableSorter<TElement> next;

        internal TKey[] keys;

        internal KeySorter(Func<TElement, TKey> keySelector, IComparer<TKey> comparer, bool descending, EnumerableSorter<TElement> next)
        {
            this.keySelector = keySelector;
            this.comparer = comparer;
            this.descending = descending;
            this.next = next;
        }

        /// <summary>
        /// Each selector runs once per element; the next levels fill their own keys too, so
        /// CompareIndices can later read keys by original index.
        /// </summary>
        internal override void SortElements2(TElement[] elements, int count)
        {
            this.keys = new TKey[count];
            for (var i = 0; i < count; ++i)
            {
                this.keys[i] = this.keySelector(elements[i]);
            }

            if (this.next != null)
            {
                this.next.SortElements2(elements, count);
            }
        }

        internal override int CompareIndices(int index1, int index2)
        {
            var comparison = this.comparer.Compare(this.keys[index1], this.keys[index2]);
            // On equal keys the next level's result is returned unchanged, so descending here
            // flips only this level's order.
            if (comparison == 0 && this.next != null)
            {
                return this.next.CompareIndices(index1, index2);
            }
            return this.descending ? -comparison : comparison;
        }
    }
}
