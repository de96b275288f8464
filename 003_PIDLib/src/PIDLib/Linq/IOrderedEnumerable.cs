/*
 * Declares an ordered sequence that accepts a further sort key, comparer and direction, yielding
 * another ordered sequence.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace PIDLib.Linq
{
    public interface IOrderedEnumerable<TElement> : IEnumerable<TElement>, IEnumerable
    {
        IOrderedEnumerable<TElement> CreateOrderedEnumerable<TKey>(
            Func<TElement, TKey> keySelector,
            IComparer<TKey> comparer,
            bool descending);
    }
}
