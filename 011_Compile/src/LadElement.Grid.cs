using System.Drawing;
using Support.Data.LadGrid;

namespace Compile
{
    /// <summary>
    /// Grid view of an element read by the LAD grammar rules: its cell (X = row, Y = column), the
    /// number of cells it spans, the grid it sits in and the kind of unit in its cell.
    /// </summary>
    partial class LadElement
    {
        internal Point position;
        internal int elementSize;
        internal LadElement[,] Table;
        internal LadUnit elementType;
    }
}
