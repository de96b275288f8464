using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DrawComponents.Commons
{
    /// <summary>
    /// A set of indexes of a grid, and the actions run on each.
    /// </summary>
    public class EnumerableProxy<T>
    {
        private readonly List<T> items;

        public EnumerableProxy(IEnumerable<T> source)
        {
            items = source == null ? new List<T>() : new List<T>(source);
        }

        public EnumerableProxy<T> FindAll(Predicate<T> match)
        {
            return new EnumerableProxy<T>(items.FindAll(match));
        }

        public void ActionAll(Action<DataGridView, T> action, DataGridView grid)
        {
            items.ForEach(item => action(grid, item));
        }

        public void ActionAll(Action<DataGridView, T, int> action, DataGridView grid, int arg)
        {
            items.ForEach(item => action(grid, item, arg));
        }
    }

    public static class DataGridViewBounds
    {
        /// <summary>
        /// The displayed rectangle of the cell at the column and row.
        /// </summary>
        public static System.Drawing.Rectangle CellBound(this DataGridView grid, DataGridViewColumn column, DataGridViewRow row)
        {
            return grid.GetCellDisplayRectangle(column.Index, row.Index, false);
        }
    }
}
