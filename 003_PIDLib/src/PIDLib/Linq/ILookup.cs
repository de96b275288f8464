/*
 * Declares a collection of keyed groups with a count, a key check and lookup by key.
 */
using System.Collections;
using System.Collections.Generic;

namespace PIDLib.Linq
{
    public interface ILookup<TKey, TElement> : IEnumerable<IGrouping<TKey, TElement>>, IEnumerable
    {
        int Count { get; }

        IEnumerable<TElement> this[TKey key] { get; }

        bool Contains(TKey key);
    }
}
