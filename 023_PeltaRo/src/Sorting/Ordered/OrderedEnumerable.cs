/*
 * Holds one ordering level, made of a key selector, a comparer and a direction, with an optional
 * parent level from an earlier ordering.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using DrawComponents.Commons;
using Sorting.Base;
using Sorting.Sorters;
using Sorting.KeySort;

namespace Sorting.Ordered
{
    internal class OrderedEnumerable<TElement, TKey> : OrderedEnumerableBase<TElement>
    {
        internal OrderedEnumerableBase<TElement> parent;

        internal Func<TElement, TKey> keySelector;

        internal IComparer<TKey> comparer;

        internal bool descending;

        internal OrderedEnumerable(IEnumerable<TElement> source, Func<TElement, TKey> keySelector, IComparer<TKey> comparer, bool descending)
        {
            this.Source = source;
            this.keySelector = keySelector;
            this.comparer = (comparer ?? Comparer<TKey>.Default);
            this.descending = descending;
        }

        /// <summary>
        /// Builds the sorter chain from the last level backward. For OrderBy(a).ThenBy(b), the b
        /// level makes KeySorter(b, null), and the a parent wraps it as KeySorter(a, next: b), so a
        /// is compared first.
        /// </summary>
        internal override EnumerableSorter<TElement> GetEnumerableSorter(EnumerableSorter<TElement> next)
        {
            EnumerableSorter<TElement> sorter = new KeySorter<TElement, TKey>(this.keySelector, this.comparer, this.descending, next);
            if (this.parent != null)
            {
                sorter = this.parent.GetEnumerableSorter(sorter);
            }
            return sorter;
        }
    }
}
