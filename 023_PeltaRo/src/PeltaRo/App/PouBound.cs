/*
 * Describes a block of grid rows belonging to one POU and repaints parts of it. A PouBound holds
 * the grid and the row index of the POU's name row. The constructor sets none of MinRowIndex,
 * MaxRowIndex and RowIndexList, so callers fill them in. Create builds an instance only when a
 * cell's tag is a PouNode, and Contains and Intersect test rows against the Min/Max range. The two
 * invalidate methods choose rows from RowIndexList through the Indexs proxy and pass them to
 * GridControls invalidation together with the grid.
 */
using DrawComponents.Commons;
using System.Collections.Generic;
using System.Windows.Forms;
using PeltaRo.App.XCPLC.InstExBulkyHelp;

namespace PeltaRo.App
{
    /// 表示POU的凸内区域（上下边界）。
    /// 
    /// 通过行索引集合表示：
    /// 取得它的最小行索引（上边界）。
    /// 取得它的最大行索引（下边界）。
    /// 判断某一行索引是否在其内部。
    public class PouBound
    {
        readonly DataGridView grid;
        readonly int pouNameIndex;

        public int MinRowIndex { get; set; }
        public int MaxRowIndex { get; set; }
        public List<int> RowIndexList { get; set; }

        public bool CanFindCurrent => true;
        public bool CanFindOther => true;

        /// 下方更新其他区域
        public List<DataGridViewCell> OtherCells { get; set; }

        /// <summary>
        /// Each read wraps the current RowIndexList in a new EnumerableProxy.
        /// </summary>
        public EnumerableProxy<int> Indexs => new EnumerableProxy<int>(RowIndexList);

        /// <summary>
        /// 构造一个空的实例。
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="rowIndex"></param>
        public PouBound(DataGridView grid, int rowIndex)
        {
            this.grid = grid;
            pouNameIndex = rowIndex;
        }

        /// <summary>
        /// 创建一个 POU实例。
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="cell"></param>
        /// <returns>当指定不是 POU 的分割行单元格时，返回 null。</returns>
        public static PouBound Create(DataGridView grid, DataGridViewCell cell)
        {
            var c = cell.OwningColumn;
            var r = cell.OwningRow;
            var obj = TextProvider.GetTag(r, c);
            // The bound is keyed to the PouNode's own RowIndex, not the given cell's row; any
            // other tag gives null.
            if (obj is PouNode n) return new PouBound(grid, n.RowIndex);
            else return null;
        }

        /// <summary>
        /// 当前单元格是否属于 POU 区域
        /// </summary>
        /// <param name="gridView"></param>
        /// <param name="cell"></param>
        /// <returns></returns>
        public static bool IsPouDivCell(DataGridView gridView, DataGridViewCell cell)
        {
            var c = cell.OwningColumn;
            var r = cell.OwningRow;
            var bound = gridView.CellBound(c, r);
            // A cell counts as a division cell when its bounds are taller than four line heights.
            // With a LineHeight of 20, the height must exceed 80.
            return bound.Height > 4 * Configs.LineHeight;
        }

        /// <summary>
        /// 指定索引是否在POU内部。
        /// </summary>
        /// <param name="rowIndex">要判断的索引。</param>
        /// <returns>true:在内部；false:不在内部。</returns>
        public bool Contains(int rowIndex)
        {
            // Both ends are inclusive: with MinRowIndex 3 and MaxRowIndex 7, rows 3 and 7 are
            // inside and row 8 is not.
            return MinRowIndex <= rowIndex && rowIndex <= MaxRowIndex;
        }

        /// <summary>
        /// 返回当前区域与其它区域的交集
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public bool Intersect(PouBound other)
        {
            // Tests this bound's listed rows against the other bound's Min/Max range, not against
            // its row list. A null RowIndexList on this instance throws here.
            return RowIndexList.Exists(index => other.Contains(index));
        }

        /// <summary>
        /// POU改变的时候
        /// </summary>
        /// <param name="updataTagColIndex"></param>
        public void InvalidateDevCellsSelected(int updataTagColIndex = -1)
        {
            var gridView = grid;
            bool IsElse(int index)//其他情况
            {
                // With a column index given, a row counts unless the name tag of that column's
                // cell has PoutType 0, or the row's own name tag has a non-zero PoutType.
                if (updataTagColIndex >= 0)//跟新全部的
                {
                    DataGridViewCell celll = gridView.Rows[index].Cells[updataTagColIndex];
                    var tag = TextProvider.GetTag(celll);
                    var tags = TextProvider.GetTag(gridView.Rows[index]);
                    var pou = TextProvider.NameTag(tag);
                    var tpo = TextProvider.NameTag(tags);
                    if (pou.PoutType == 0)
                        return false;
                    else if (tpo.PoutType != null && tpo.PoutType != 0)//true：pou的文本节点
                        return false;
                    else
                        return true;
                }
                else
                {
                    // Without a column, cells are scanned left to right and the first decisive
                    // cell settles the row. A RedDoc type excludes it and any unlisted type
                    // includes it. Comment or instruction-name cells are skipped unless the next
                    // cell's tag is an FBObject, which excludes the row.
                    int columnCount = gridView.ColumnCount;
                    for (int i = 0; i < columnCount; i++)
                    {
                        DataGridViewCell cell = gridView.Rows[index].Cells[i];
                        switch ((CellType)TextProvider.GetCellType(cell))
                        {
                            case CellType.RedDocType3:
                            case CellType.RedDocType2:
                            case CellType.RedDocType1:
                            case CellType.RedDocType0:
                                return false;
                            case CellType.CommentRow:
                            case CellType.InstNameRow:
                                {
                                    if (i + 1 < columnCount)
                                    {
                                        DataGridViewCell cell2 = gridView.Rows[index].Cells[i + 1];
                                        if (TextProvider.GetTag(cell2) is FBObject)
                                        {
                                            return false;//不属于
                                        }
                                    }
                                }
                                break;
                            default:
                                return true;
                        }
                    }

                    // A row made only of comment or instruction-name cells, none followed by an
                    // FBObject cell, counts as included, as does a grid with no columns.
                    return true;
                }
            }

            bool Matches(int index)
            {
                // Rows typed as POU variable rows are never selected, whatever their cells
                // contain.
                return TextProvider.GetRowType(gridView.Rows[index]) != RowStatus.PouVarRow && IsElse(index);
            }

            //全范围跟新
            if (updataTagColIndex >= 0)
            {
                // The column path takes listed rows after the POU name row, up to MaxRowIndex. It
                // hands them, with the grid and column, to GridControls.InvalidateCells, and
                // Matches is not applied.
                Indexs.FindAll((index) => { return index > pouNameIndex && index <= MaxRowIndex; }).ActionAll(GridControls.InvalidateCells, gridView, updataTagColIndex);
            }
            else//指定单元格跟新
            {
                // Otherwise, listed rows from MinRowIndex up that pass Matches go to
                // GridControls.InvalidateCellsSelected, with no MaxRowIndex limit in this
                // predicate.
                Indexs.FindAll(index => index >= MinRowIndex && Matches(index)).ActionAll(GridControls.InvalidateCellsSelected, gridView);
            }
        }

        public void InvalidateDevCellsIfAll(int updataTagColIndex)
        {
            // Uses the same range as the column path above: strictly after the name row and up to
            // MaxRowIndex inclusive. With name row 4 and MaxRowIndex 9, listed rows 5 to 9 are
            // passed on.
            var enumerable = Indexs.FindAll((index) => { return index > pouNameIndex && index <= MaxRowIndex; });

            //全范围跟新
            enumerable.ActionAll(GridControls.InvalidateCells, grid, updataTagColIndex);
        }
    }
}
