using Support;
using System;
using System.Collections.Generic;

namespace Compile.SourceToInter
{
    /// <summary>
    /// 带行域信息的Element列表
    /// </summary>
    internal class NodeElements
    {
        // Row Ladder Node
        private Dictionary<int, Dictionary<LadElement, int>> elements;

        internal NodeElements()
        {
            // The outer key is the circuit number; each inner map pairs an element with an int, so
            // one element appears at most once per circuit.
            elements = new Dictionary<int, Dictionary<LadElement, int>>();
        }

        internal void Add(int num, LadElement m)
        {
        }

        internal void Remove(int num)
        {
        }

        internal void Remove(int num, LadElement elements)
        {
        }

        /// <summary>
        /// 获取指定电路
        /// </summary>
        internal bool TryGetValue(int num, out Dictionary<LadElement, int> elements)
        {
            // Returns false and leaves elements null when no circuit is stored under num.
            return this.elements.TryGetValue(num, out elements);
        }

        internal void Foreach(Action<int, Dictionary<LadElement, int>> act)
        {
        }

        internal List<LadElement> ToList()
        {
            return null;
        }

        internal LadElement FindSelectedElement(int row, int col)
        {
            return null;
        }
    }
}
