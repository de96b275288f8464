/*
 * An untyped sequence is turned into an object array the first time Items is read, and that array
 * is kept for later reads, as the generic lazy buffer does.
 */
using System.Collections;
using System.Diagnostics;
using System.Linq;

namespace Collections.ObjectBuffers
{
    internal sealed class ObjectBuffer
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IEnumerable source;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private object[] items;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int count;

        public ObjectBuffer(IEnumerable source)
        {
            this.source = source;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        public object[] Items
        {
            get
            {
                if (this.items == null)
                {
                    // Cast<object> boxes value-type elements; the source is enumerated only on
                    // this first read, and later reads return the same array.
                    this.items = Enumerable.ToArray<object>(Enumerable.Cast<object>(this.source));
                    this.count = this.items.Length;
                }
                return this.items;
            }
        }
    }
}
