/*
 * Declares an enumerable group of elements sharing one Key, with TKey covariant.
 */
using System.Collections;
using System.Collections.Generic;

namespace PIDLib.Linq
{
    public interface IGrouping<out TKey, TElement> : IEnumerable<TElement>, IEnumerable
    {
        TKey Key { get; }
    }
}
