/*
 * Static helpers that read and set DataGridView cell selection. Most of them use the first
 * column's cell as the selection state of its row, while GetSelectedRow checks every cell.
 * Positions are Points with X as the column and Y as the row.
 */
using System;

namespace UIPlugins.Utility
{
    using System.Drawing;
    using System.Windows.Forms;

    class Common
    {
        /// <summary>
        /// 获取当前DataGridView 选择中地址中的最后地址
        /// </summary>
        /// <param name="dgv"></param>
        /// <returns></returns>
        internal static Point GetSelectedRegister(DataGridView dgv)
        {
            // Returns the last row whose first-column cell is selected. For example, if rows 2 and
            // 5 are selected the result is (0,5). With nothing selected it stays (0,0), the same
            // value as row 0 alone being selected.
            Point point = new Point();
            for (int i = 0, rows = dgv.RowCount; i < rows; i++)
            {
                if (dgv.Rows[i].Cells[0].Selected)
                {
                    if (point.IsEmpty) //开始默认从第一个选中的开始
                    {
                        point = new Point(0, i);
                    }
                    else if (i > point.Y) //记录最尾部被选中的行
                    {
                        point = new Point(0, i);
                    }
                }
            }
            return point;
        }

        /// <summary>
        /// 从首个选中行遍历
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="act"></param>
        internal static void ForeachSelectedRegister(DataGridView dgv, Action<Point> act)
        {
            // Calls act once per selected first-column cell, from the top row down.
            for (int i = 0, rows = dgv.RowCount; i < rows; i++)
            {
                if (dgv.Rows[i].Cells[0].Selected)
                {
                    act(new Point(0, i));
                }
            }
        }

        /// <summary>
        /// 选中一个单元格
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="p"></param>
        internal static void SelectCell(DataGridView dgv, Point p)
        {
            // Deselects every cell first so that only p remains selected; p must lie inside the
            // grid or the indexer throws.
            int rows = dgv.RowCount, columns = dgv.ColumnCount;
            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < columns; j++)
                {
                    dgv.Rows[i].Cells[j].Selected = false;
                }
            }
            dgv.Rows[p.Y].Cells[p.X].Selected = true;
        }

        /// <summary>
        /// 获取当前DataGridView中选中的行(group选中的行)
        /// </summary>
        /// <param name="dgv"></param>
        /// <returns></returns>
        internal static int GetSelectedRow(DataGridView dgv)
        {
            // Scans from the bottom-right corner, so it returns the highest row index with any
            // selected cell, or -1 when none is selected. For example, cells selected in rows 1
            // and 4 give 4.
            for (int i = dgv.RowCount - 1; i >= 0; i--)
            {
                for (int j = dgv.ColumnCount - 1; j >= 0; j--)
                {
                    if (dgv.Rows[i].Cells[j].Selected)
                        return i;
                }
            }
            return -1;
        }
    }
}
