/*
 * Contract for starting a selection at a grid cell, yielding a ladder view.
 */
namespace CellSelection
{
    internal interface ICellSelector
    {
        LadderDiagram.LadderView Begin(int rowIndex, int colIndex);
    }
}
