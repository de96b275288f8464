/*
 * Base of a sorted sequence: enumerating it buffers the source, asks the derived class for a chain
 * of key sorters, and yields elements in the index order that the chain computes.
 * CreateOrderedEnumerable links a new key level to this one as its parent.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;

using DrawComponents.Commons;
using Sorting.Ordered;
using Sorting.Sorters;
using Collections.Buffers;

namespace Sorting.Base
{
    internal abstract class OrderedEnumerableBase<TElement> : IOrderedEnumerable<TElement>, IEnumerable<TElement>, IEnumerable
    {
        internal IEnumerable<TElement> Source;

        internal abstract EnumerableSorter<TElement> GetEnumerableSorter(EnumerableSorter<TElement> next);

        public IEnumerator<TElement> GetEnumerator()
        {
            // This runs on every enumeration, so the source is read again and sorted again each
            // time.
            ElementBuffer<TElement> buffer = new ElementBuffer<TElement>(this.Source);
            // Passing null makes this node's key the last tie-breaker; parent levels wrap it in
            // front.
            EnumerableSorter<TElement> sorter = this.GetEnumerableSorter(null);
            int[] keyMap = sorter.ComputeKeys(buffer.items, buffer.count);
            for (int i = 0; i < buffer.count; i++)
            {
                yield return buffer.items[keyMap[i]];
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        IOrderedEnumerable<TElement> IOrderedEnumerable<TElement>.CreateOrderedEnumerable<TKey>(Func<TElement, TKey> keySelector, IComparer<TKey> comparer, bool descending)
        {
            OrderedEnumerable<TElement, TKey> result = new OrderedEnumerable<TElement, TKey>(this.Source, keySelector, comparer, descending);
            result.parent = this;
            return result;
        }
    }
}
