/*
 * Copies a sequence into an array with a count, and can copy the first count items back out.
 */
using System;
using System.Collections.Generic;

namespace Collections.Buffers
{
    internal struct ElementBuffer<TElement>
    {
        internal TElement[] items;

        internal int count;

        internal ElementBuffer(IEnumerable<TElement> source)
        {
            this.items = new List<TElement>(source).ToArray();
            this.count = this.items.Length;
        }

        /// <summary>
        /// Returns a fresh copy, so callers cannot change items through it.
        /// </summary>
        internal TElement[] ToArray()
        {
            TElement[] result = new TElement[this.count];
            Array.Copy(this.items, result, this.count);
            return result;
        }
    }
}
