/*
 * Acts as a cursor over a shared list: it reads the item at an index and its neighbours, and steps
 * to new cursors one place back or forward. Prev and Value return default(T) for indices outside
 * the list, and Next does so past the list's end.
 */
using System.Collections.Generic;

namespace DrawComponents.Commons
{
    public class MNode<T>
    {
        private readonly int _index;
        private readonly List<T> _values;

        /// <summary>
        /// From the first node this gives index -1, whose Value is default(T).
        /// </summary>
        public MNode<T> PrevNode
        {
            get
            {
                return new MNode<T>(_index - 1, _values);
            }
        }

        public T Prev
        {
            get
            {
                return _values.Count > 0 && _index > 0 && _index - 1 < _values.Count ? _values[_index - 1] : default(T);
            }
        }

        public T Value
        {
            get
            {
                return _values.Count > 0 && _index >= 0 && _index < _values.Count ? _values[_index] : default(T);
            }
        }

        public T Next
        {
            get
            {
                return _values.Count > 0 && _index + 1 < _values.Count ? _values[_index + 1] : default(T);
            }
        }

        public MNode<T> NextNode
        {
            get
            {
                return new MNode<T>(_index + 1, _values);
            }
        }

        /// <summary>
        /// Leaves the index at 0, the first item.
        /// </summary>
        public MNode(List<T> values)
        {
            _values = values;
        }

        public MNode(int index, List<T> values)
        {
            _index = index;
            _values = values;
        }

        /// <summary>
        /// Lazily yields one node per item; all nodes share the same list, so later list changes
        /// show through them.
        /// </summary>
        public static IEnumerable<MNode<T>> ToNodeList(List<T> values)
        {
            for (int i = 0; i < values.Count; i++)
            {
                yield return new MNode<T>(i, values);
            }
        }
    }
}
