/*
 * Static drawing helpers called while the grid paints each cell: borders, the highlight on the
 * register-name column, the level waveform and the column header numbers. All helpers share one
 * static Pen whose DashStyle and Width are changed in place, so each method sets the style it
 * needs before drawing. Sample positions come from the column index, hScrollBar1.Value and
 * view.Ratio, and DrawWaveform and DrawHeadText use the same formula, so the headers match the
 * samples drawn below them.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace UIPlugins.IOMonitor.View
{
    using UIPlugins.Utility; // inside: the global namespace Common would hide Utility.Common
    class Painting
    {
        public static Pen DrawPen
        {
            get { return Painting.m_drawPen; }
            set { Painting.m_drawPen = value; }
        }
        /// <summary>
        /// Shared by every paint call and changed in place.
        /// </summary>
        private static Pen m_drawPen = new Pen(Color.Black);

        #region 绘图
        /// <summary>
        /// 绘制左侧和底部边框
        /// </summary>
        /// <param name="g"></param>
        /// <param name="cell"></param>
        /// <param name="columnIndex"></param>
        private static void DrawBorder(Graphics g, Rectangle cell, int columnIndex)
        {
            // The right edge is drawn on every cell and the bottom edge only outside column 0, so
            // the name column has no horizontal lines between rows.
            g.DrawLine(DrawPen, new Point(cell.Right - 1, cell.Top),
                    new Point(cell.Right - 1, cell.Bottom - 1));
            if (columnIndex != 0)
                g.DrawLine(DrawPen, new Point(cell.Left, cell.Bottom - 1),
                   new Point(cell.Right - 1, cell.Bottom - 1));
        }

        /// <summary>
        /// 画边框
        /// </summary>
        /// <param name="view"></param>
        /// <param name="e"></param>
        internal static void DrawBorder(IOMonitorView view, DataGridViewCellPaintingEventArgs e)
        {
            int selectedIndex = Common.GetSelectedRow(view.dataGridView1);
            // Name-column borders are solid and waveform borders dotted; DrawWaveform resets the
            // pen to solid itself.
            if (e.ColumnIndex ==0)
            {
                DrawPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            }
            else
            {
                DrawPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            }
            DrawBorder(e.Graphics, e.CellBounds,
                e.ColumnIndex);
        }

        /// <summary>
        /// 描染背景颜色
        /// </summary>
        /// <param name="view"></param>
        /// <param name="e"></param>
        internal static void DrawBackgroundColor(IOMonitorView view, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex == 0 &&
                e.Value != null)
            {
                // The selected row is filled dark olive green when its last level is high and
                // light blue when low; other rows are filled green only when high and otherwise
                // keep their default background.
                if (Common.GetSelectedRow(view.dataGridView1) == e.RowIndex)
                {
                    if (view.Data.GetLastRegLvl(e.RowIndex))
                    {
                        e.Graphics.FillRectangle(Brushes.DarkOliveGreen, e.CellBounds);
                    }
                    else
                    {
                        e.Graphics.FillRectangle(Brushes.LightBlue, e.CellBounds);
                    }
                }
                else
                {
                    if (view.Data.GetLastRegLvl(e.RowIndex))
                    {
                        e.Graphics.FillRectangle(Brushes.Green, e.CellBounds);
                    }
                }
            }
        }

        /// <summary>
        /// 绘制波形
        /// </summary>
        /// <param name="view"></param>
        /// <param name="e"></param>
        internal static void DrawWaveform(IOMonitorView view, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex < 1) return;
            // The grid's last row draws no waveform.
            if (e.RowIndex == view.dataGridView1.RowCount - 1) return;
            DrawPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            DrawPen.Width = 1;
            Graphics g = e.Graphics;
            //波形绘制区域高，取单元格总高度的一半居中绘制
            int pointStart = e.CellBounds.Top + e.CellBounds.Height / 4;
            int pointEnd = e.CellBounds.Top + (e.CellBounds.Height / 4 ) * 3;
            //绘制区域起点
            int pointLeft = e.CellBounds.Left;
            //每单元格绘制宽度
            int pointWidth = e.CellBounds.Width / view.Ratio;
            List<bool> regList = view.Data.GetRegLvl(e.RowIndex);

            bool lastLvl = false, currentLvl = false;

            //判断当前点在List中的索引
            int listIndex = (e.ColumnIndex - 1) + view.hScrollBar1.Value;
            // Example: Ratio 2, column 3 and scroll 5 give (2 + 5) * 2 = 14, so this cell draws
            // samples 14 and 15.
            listIndex = listIndex * view.Ratio;
            //剩余可绘制区域
            int remainder = (regList.Count - listIndex);
            // Caps the count at Ratio; near the end of the history fewer samples are drawn, and
            // none once listIndex is past the end.
            remainder = remainder < view.Ratio ? remainder : view.Ratio;
            if (remainder < 1) return;
            // The first sample has no predecessor, so it is compared with itself and no edge is
            // drawn at the very start.
            if (listIndex == 0)
                lastLvl = regList[listIndex];
            else
                lastLvl = regList[listIndex - 1];
            currentLvl = regList[listIndex];

            for (int i = 0; i < remainder; i++)
            {
                currentLvl = regList[listIndex];
                // A level change gets a vertical line at the sample's left edge, then a horizontal
                // line is drawn high at pointStart or low at pointEnd.
                if (currentLvl != lastLvl)
                    g.DrawLine(DrawPen, pointLeft, pointStart, pointLeft, pointEnd);
                if (currentLvl)
                    g.DrawLine(DrawPen, pointLeft, pointStart, pointLeft + pointWidth, pointStart);
                else
                    g.DrawLine(DrawPen, pointLeft, pointEnd, pointLeft + pointWidth, pointEnd);
                pointLeft += pointWidth;
                lastLvl = currentLvl;
                listIndex++;
            }
            // Only a full cell extends its last level to the right edge; a partly filled last cell
            // stops where its samples end.
            if (remainder == view.Ratio)
            {
                if (currentLvl)
                    g.DrawLine(DrawPen, pointLeft, pointStart, e.CellBounds.Right, pointStart);
                else
                    g.DrawLine(DrawPen, pointLeft, pointEnd, e.CellBounds.Right, pointEnd);
            }
        }

        /// <summary>
        /// 绘制列标头内容
        /// </summary>
        /// <param name="view"></param>
        /// <param name="e"></param>
        internal static void DrawHeadText(IOMonitorView view, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex == 0) return;
            // Header text is rewritten while row 0 paints, so the numbers follow scrolling and
            // zoom; for example, Ratio 3, column 4 and scroll 2 show 15.
            if (e.RowIndex == 0)
            {
                //判断当前点在List中的索引
                string aaa = ((e.ColumnIndex - 1 + view.hScrollBar1.Value) * view.Ratio).ToString();
                view.dataGridView1.Columns[e.ColumnIndex].HeaderText = aaa;
            }
        }

        /// <summary>
        /// 绘制值
        /// </summary>
        /// <param name="view"></param>
        /// <param name="e"></param>
        internal static void DrawCellValue(IOMonitorView view, DataGridViewCellPaintingEventArgs e)
        {
            // This method paints content for the name column alone; waveform cells get no default
            // content from it.
            if (e.ColumnIndex == 0)
                e.PaintContent(e.CellBounds);
        }

        #endregion
    }
}
