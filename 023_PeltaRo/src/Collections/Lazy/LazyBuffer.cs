/*
 * Turns a sequence into an array only when Items is first read, then keeps that array for later
 * reads.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace Collections.Lazy
{
    internal sealed class LazyBuffer<T>
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IEnumerable<T> source;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private T[] items;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int count;

        public LazyBuffer(IEnumerable<T> source)
        {
            this.source = source;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        public T[] Items
        {
            get
            {
                // The check is on null rather than on count, so an empty source is still
                // enumerated only once; later changes to the source are not seen.
                if (this.items == null)
                {
                    this.items = Enumerable.ToArray<T>(this.source);
                    this.count = this.items.Length;
                }
                return this.items;
            }
        }
    }
}
