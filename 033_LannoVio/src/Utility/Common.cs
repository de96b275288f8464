/*
 * Shared helpers for deep-copying objects, ordering position-keyed dictionaries, walking
 * rectangular regions, and reading or moving the selection of a DataGridView. Grid cells are
 * expressed as Points with X as the column index and Y as the row index. The selection helpers
 * scan rows top to bottom and columns left to right, so their results come back in that row-major
 * order. GetRightButtomFoucedCell and SetFoucedCell build on GetSelectedCells and
 * ForEachSelectedCells, and the min and max helpers sort the list they are given in place.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace LannoVio.Utility
{
    /// <summary>
    /// 基础方法
    /// </summary>
    class Common
    {
        /// <summary>
        /// 深复制
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="obj"></param>
        /// <returns></returns>
        internal static T Clone<T>(T obj)
        {
            // Makes a deep copy by a round trip through binary serialization, so obj and
            // everything it references must be serializable.
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter form = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            form.Serialize(stream, obj);//序列化
            // Rewinds the stream after writing; without this, Deserialize would start reading at
            // the end of the data.
            stream.Position = 0;//着重强调这里
            return (T)form.Deserialize(stream);//反序列化
        }

        /// <summary>
        /// 字典排序：按坐标从左到右，从上到下    
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="dic"></param>
        /// <returns></returns>
        internal static List<KeyValuePair<Point, T>> SortDic<T>(Dictionary<Point, T> dic)
        {
            // Works on a copy of the pairs, so the dictionary itself is untouched and an empty one
            // yields an empty list.
            List<KeyValuePair<Point, T>> sortDic = new List<KeyValuePair<Point, T>>(dic);
            if (dic.Count > 0)
            {
                // The comparison orders by X descending, then Y descending, and the list is then
                // reversed, giving ascending X with ascending Y within each X. For example, keys
                // (2,0), (0,3), (0,1) sort to (2,0), (0,3), (0,1) and reverse to (0,1), (0,3),
                // (2,0). Dictionary keys are distinct, so no ties arise.
                sortDic.Sort(delegate(KeyValuePair<Point, T> s1, KeyValuePair<Point, T> s2)
                {
                    int temp;
                    temp = s2.Key.X.CompareTo(s1.Key.X);
                    if (temp == 0)
                    {
                        temp = s2.Key.Y.CompareTo(s1.Key.Y);
                    }
                    return temp;
                }
                );
                sortDic.Reverse();
            }
            return sortDic;

        }


        /// <summary>
        /// 遍历区域
        /// </summary>
        /// <param name="p1"></param>
        /// <param name="p2"></param>
        /// <param name="act"></param>
        internal static void ForEachRegion(Point p1, Point p2, Action<Point> act)
        {
            // Corners may be given in any order; the region is normalised and walked inclusively,
            // X outer and Y inner. Corners (3,1) and (1,2) visit six points, starting (1,1),
            // (1,2), (2,1).
            int x1 = p1.X < p2.X ? p1.X : p2.X;
            int x2 = p1.X > p2.X ? p1.X : p2.X;
            int y1 = p1.Y < p2.Y ? p1.Y : p2.Y;
            int y2 = p1.Y > p2.Y ? p1.Y : p2.Y;
            for (int i = x1; i <= x2; ++i)
            {
                for (int j = y1; j <= y2; ++j)
                {

                    Point point = new Point(i, j);
                    act(point);

                }
            }

        }

        /// <summary>
        /// 获得选定区域
        /// </summary>
        /// <param name="dgv"></param>
        /// <returns></returns>
        internal static List<Point> GetSelectedCells(DataGridView dgv)
        {
            List<Point> selectedCells = new List<Point>();
            for (int i = 0; i < dgv.RowCount; ++i)
            {
                for (int j = 0; j < dgv.ColumnCount; ++j)
                {
                    if (dgv.Rows[i].Cells[j].Selected)
                    {
                        // Stored as Point(column, row), in row-major order.
                        selectedCells.Add(new Point(j, i));
                    }
                }
            }
            return selectedCells;
        }

        internal static void ForEachSelectedCells(DataGridView dgv, Action<Point> act)
        {
            // The selection is captured before any action runs, so an action may change selection
            // state, as SetFoucedCell does, without disturbing the loop.
            List<Point> selectedCells = GetSelectedCells(dgv);
            foreach (Point cell in selectedCells)
            {
                act(cell);
            }
        }

        internal static void ForEachDGVCells(DataGridView dgv, Action<DataGridViewCell> act)
        {
            for (int i = 0; i < dgv.RowCount; ++i)
            {
                for (int j = 0; j < dgv.ColumnCount; ++j)
                {
                    act(dgv.Rows[i].Cells[j]);
                }
            }
        }

        /// <summary>
        /// 获取右下角选中格
        /// </summary>
        /// <param name="dgv"></param>
        /// <returns></returns>
        internal static Point GetRightButtomFoucedCell(DataGridView dgv)
        {
            // Returns the last cell in row-major order: the rightmost selected cell of the lowest
            // row holding a selection, which need not have the largest column overall. Throws when
            // nothing is selected.
            List<Point> cells = GetSelectedCells(dgv);
            return cells[cells.Count - 1];
        }

        internal static void SetFoucedCell(DataGridView dgv, Point cell)
        {
            ForEachSelectedCells(dgv, delegate(Point p)
            {
                dgv.Rows[p.Y].Cells[p.X].Selected = false;
            }
            );
            // Selects the cell directly below the given one, so cell.Y + 1 must be an existing row
            // index; Invalidate then repaints the grid.
            dgv.Rows[cell.Y + 1].Cells[cell.X].Selected = true;
            dgv.Invalidate();
        }

        internal static int GetMaxValue(List<int> values)
        {
            // Sorts the caller's list in place in ascending order and takes the last element; an
            // empty list throws.
            values.Sort(delegate(int i1, int i2)
            {
                return i1.CompareTo(i2);
            }
            );
            return values[values.Count - 1];
        }

        internal static int GetMinValue(List<int> values)
        {
            // Uses the same in-place sort as GetMaxValue and takes the first element.
            values.Sort(delegate(int i1, int i2)
            {
                return i1.CompareTo(i2);
            }
            );
            return values[0];
        }
    }
}
