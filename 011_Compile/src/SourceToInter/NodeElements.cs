/*
 * Stores ladder elements grouped by circuit number, each element paired with the column it had
 * when added, and hands them out in sorted order. Add creates a circuit on first use. Foreach
 * visits circuits in ascending number, passing each circuit's live dictionary so callers such as
 * Merge can remove cells. ToList flattens circuits in that order, sorting each by the stored
 * column.
 */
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
            elements = new Dictionary<int, Dictionary<LadElement, int>>();
        }

        /// <summary>
        /// Adds element to circuit num, paired with its column.
        /// </summary>
        internal void Add(int num, LadElement element)
        {
            Dictionary<LadElement, int> circuit;
            if (!elements.TryGetValue(num, out circuit))
                elements[num] = circuit = new Dictionary<LadElement, int>();
            // The column is copied from Y now; changing Y later does not reorder the circuit.
            circuit[element] = element.Y;
        }

        internal void Remove(int num)
        {
        }

        internal void Remove(int num, LadElement elements)
        {
            Dictionary<LadElement, int> circuit;
            // An unknown circuit number is ignored, and a circuit left empty stays in the map.
            if (this.elements.TryGetValue(num, out circuit))
                circuit.Remove(elements);
        }

        /// <summary>
        /// 获取指定电路
        /// </summary>
        internal bool TryGetValue(int num, out Dictionary<LadElement, int> elements)
        {
            return this.elements.TryGetValue(num, out elements);
        }

        internal void Foreach(Action<int, Dictionary<LadElement, int>> act)
        {
            // Keys are copied so they can be sorted; circuits added as 3, 1, 2 are visited 1, 2,
            // 3.
            List<int> nums = new List<int>(elements.Keys);
            nums.Sort();
            foreach (int num in nums)
                act(num, elements[num]);
        }

        /// <summary>
        /// All elements, circuit by circuit in ascending number, each circuit by column.
        /// </summary>
        internal List<LadElement> ToList()
        {
            List<LadElement> list = new List<LadElement>();
            Foreach((num, circuit) =>
            {
                List<KeyValuePair<LadElement, int>> cells = new List<KeyValuePair<LadElement, int>>(circuit);
                // Sorts by stored column, not current Y; List.Sort is unstable, so equal columns
                // may come out in any order.
                cells.Sort((a, b) => a.Value.CompareTo(b.Value));
                cells.ForEach(c => list.Add(c.Key));
            });
            return list;
        }

        internal LadElement FindSelectedElement(int row, int col)
        {
            return null;
        }
    }
}
