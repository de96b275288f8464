/*
 * Maps an SFC block's primitives onto a DataGridView, using a dictionary keyed by Point(column,
 * row): it sizes rows and columns, shifts primitives when a row or column is inserted or a row is
 * deleted, paints each cell, and finds tooltip text. The internal static entry points pass their
 * work to private nested handler classes, and the row and column operations take their position
 * from Common.GetRightButtomFoucedCell. The static CellProperty is shared state: ReSize updates
 * it, and row heights, column widths and every Painting read it, so cells are drawn at the new
 * size only after ReSize has run.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LannoVio.Control;
using LannoVio.Control.Compile;
using LannoVio.Model;
using LannoVio.SFC;

namespace LannoVio.View
{
    using LannoVio.Utility; // inside: the global namespace Common would hide Utility.Common
    class HandleDGV
    {
        /// <summary>
        /// Smallest row count the grid is filled to by SetDateGridView.
        /// </summary>
        private const int InitRowNum = 80;

        /// <summary>
        /// Shared cell dimensions. SetSellProperty in ReSizeCell writes them, and AddLine,
        /// SetDateGridView and each Painting read them.
        /// </summary>
        internal static CellProperty CellProperty = new CellProperty();

        /// <summary>
        /// Opens an empty row or column by moving dictionary keys; the primitive objects themselves
        /// are reinserted unchanged, except that filler bars are added as described in
        /// MovePrimitiveRight.
        /// </summary>
        private class InsertLineHandle
        {
            /// <summary>
            /// Collects every key with X &gt;= x and moves each one column right.
            /// </summary>
            internal static void InsertColumn(DataGridView dgv, int x, Dictionary<Point, Primitive> items)
            {
                List<Point> movePoints;
                GetMovePointRight(x, items, out movePoints);
                MovePrimitiveRight(x, items, movePoints);
            }

            /// <summary>
            /// Adds a grid row first so the grid has room for content moved downward, then moves
            /// every key with Y &gt;= y down one row. Example: with y = 3, primitives at (0,3) and
            /// (0,5) end at (0,4) and (0,6), leaving row 3 empty.
            /// </summary>
            internal static void InsertRow(DataGridView dgv, int y, Dictionary<Point, Primitive> items)
            {
                AddLine(dgv);
                List<Point> movePoints;
                GetMovePointDown(y, items, out movePoints);
                MovePrimitiveDown(items, movePoints);
            }

            private static void AddLine(DataGridView dgv)
            {
                int index = dgv.Rows.Add();

                dgv.Rows[index].Height = CellProperty.Height;
                // For an appended row, RowCount - 1 equals the index just returned, so the header
                // shows the zero-based row number.
                dgv.Rows[dgv.RowCount - 1].HeaderCell.Value = (dgv.RowCount - 1).ToString();
            }

            private static void GetMovePointRight(int x, Dictionary<Point, Primitive> items, out List<Point> movePoints)
            {
                movePoints = new List<Point>();
                foreach (var item in items.Keys)
                {
                    if (item.X >= x)
                    {
                        movePoints.Add(item);
                    }
                }
            }

            private static void GetMovePointDown(int y, Dictionary<Point, Primitive> items, out List<Point> movePoints)
            {
                movePoints = new List<Point>();
                foreach (var item in items.Keys)
                {
                    if (item.Y >= y)
                    {
                        movePoints.Add(item);
                    }
                }
            }

            /// <summary>
            /// Sorting by X and then Y and reversing the list moves the rightmost keys first. Each
            /// key therefore moves into a slot that has already been vacated; the reverse order
            /// matters because Dictionary.Add throws on a duplicate key.
            /// </summary>
            private static void MovePrimitiveRight(int x, Dictionary<Point, Primitive> items, List<Point> movePoints)
            {
                //排序
                movePoints.Sort((p1, p2) =>
                {
                    if (p1.X.CompareTo(p2.X) != 0)
                    {
                        return p1.X.CompareTo(p2.X);
                    }
                    else
                    {
                        return p1.Y.CompareTo(p2.Y);
                    }
                });
                movePoints.Reverse();
                foreach (var point in movePoints)
                {
                    var p = items[point];
                    items.Remove(point);
                    // Only keys with X < 7 are re-added. InsertColumn refuses when any key sits at
                    // X == 7, so on that path every moved primitive is kept.
                    if (point.X < 7)
                    {
                        items.Add(new Point(point.X + 1, point.Y), p);
                    }
                    // The insertion column is left empty after the move. If the moved primitive
                    // belonged to a horizontal parallel line (double bar) or selection line
                    // (single bar), a bar fills the gap so the line stays joined. Example: with x
                    // = 2, a LineSelectEnterMiddle at (2,4) moves to (3,4) and a LineHorizontalBar
                    // is placed at (2,4).
                    if (point.X == x)
                    {
                        switch (p.Type)
                        {
                            case PrimitiveType.LineParallelEnterMiddle:
                            case PrimitiveType.LineParallelEnterRight:
                            case PrimitiveType.LineParallelExitMiddle:
                            case PrimitiveType.LineParallelExitRight:
                            case PrimitiveType.LineDoubleBar:
                                items.Add(new Point(point.X, point.Y), new LineDoubleBar());
                                break;
                            case PrimitiveType.LineSelectEnterMiddle:
                            case PrimitiveType.LineSelectEnterRight:
                            case PrimitiveType.LineSelectExitMiddle:
                            case PrimitiveType.LineSelectExitRight:
                            case PrimitiveType.LineHorizontalBar:
                                items.Add(new Point(point.X, point.Y), new LineHorizontalBar());
                                break;
                            default:
                                break;
                        }
                    }
                }
            }

            /// <summary>
            /// Keys are moved bottom-first, highest Y and then highest X, so (X, Y+1) is always
            /// free before Add.
            /// </summary>
            private static void MovePrimitiveDown(Dictionary<Point, Primitive> items, List<Point> movePoints)
            {
                //排序
                movePoints.Sort((p1, p2) =>
                {
                    if (p1.Y.CompareTo(p2.Y) != 0)
                    {
                        return p1.Y.CompareTo(p2.Y);
                    }
                    else
                    {
                        return p1.X.CompareTo(p2.X);
                    }
                });
                movePoints.Reverse();
                foreach (var point in movePoints)
                {
                    var p = items[point];
                    items.Remove(point);
                    items.Add(new Point(point.X, point.Y + 1), p);
                }
            }
            
        }

        /// <summary>
        /// Removes every primitive on row y, then pulls all rows below it up by one. The grid's own
        /// row count is not changed here.
        /// </summary>
        private class DeleteLineHandle
        {
            internal static void DeleteLine(DataGridView dgv, int y, SFCBlock sfcBlock)
            {
                List<Point> movePoints;
                GetMovePoint(y, sfcBlock, out movePoints);
                //移动点
                MovePrimitive(sfcBlock, movePoints);
            }

            /// <summary>
            /// Splits keys into those on row y, which are deleted, and those below it, which are
            /// moved. Deletion runs only after enumeration ends, so any change DeletePrimitive
            /// makes to the dictionary cannot break the enumerator.
            /// </summary>
            private static void GetMovePoint(int y, SFCBlock sfcBlock, out List<Point> movePoints)
            {
                movePoints = new List<Point>();
                List<Point> deletePoints = new List<Point>();
                var items = sfcBlock.PrimitiveTree.PrimitiveDic;
                foreach (var point in items.Keys)
                {
                    if (point.Y == y)
                    {
                        deletePoints.Add(point);
                    }
                    else if (point.Y > y)
                    {
                        movePoints.Add(point);
                    }
                }
                foreach (var dp in deletePoints)
                {
                    Control.UIAction.HandlePrimitive.DeletePrimitive(dp, sfcBlock);
                }
            }

            /// <summary>
            /// Keys are moved top-first in ascending Y and then X, so each target (X, Y-1) is free
            /// once row y has been cleared. Example: with y = 2, (1,3) moves to (1,2), then (1,4)
            /// moves to (1,3).
            /// </summary>
            private static void MovePrimitive(SFCBlock sfcBlock, List<Point> movePoints)
            {
                var items = sfcBlock.PrimitiveTree.PrimitiveDic;
                //排序
                movePoints.Sort((p1, p2) =>
                {
                    if (p1.Y.CompareTo(p2.Y) != 0)
                    {
                        return p1.Y.CompareTo(p2.Y);
                    }
                    else
                    {
                        return p1.X.CompareTo(p2.X);
                    }
                });

                foreach (var point in movePoints)
                {
                    var p = items[point];
                    items.Remove(point);
                    items.Add(new Point(point.X, point.Y - 1), p);
                }
            }
        }

        private class ResizeHandle
        {
            /// <summary>
            /// Target row count is InitRowNum when there is no block; otherwise it is the block's
            /// RowCount() + 1 if that exceeds 80, and 80 if not. For example, RowCount() = 95 gives
            /// 96. Rows are only ever added, never removed.
            /// </summary>
            private static void SetDateGridView(DataGridView dgv, SFCBlock sfcBlock, bool isComment)
            {
                int rowCount;
                if (sfcBlock == null)
                {
                    rowCount = InitRowNum;
                }
                else
                {
                    rowCount = sfcBlock.PrimitiveTree.RowCount() > InitRowNum ?
                        sfcBlock.PrimitiveTree.RowCount() + 1 : InitRowNum;
                }

                //设置行数
                for (int i = dgv.RowCount; i <= rowCount; i++)
                {
                    dgv.Rows.Add(new DataGridViewRow());
                }

                //设置默认行高
                for (int i = 0; i < dgv.RowCount; i++)
                {
                    dgv.Rows[i].Height = CellProperty.Height;
                }

                //设置默认宽度
                if (isComment)
                {
                    for (int i = 0; i < dgv.ColumnCount; i++)
                    {
                        dgv.Columns[i].Width = CellProperty.Width + CellProperty.CommentWidth;
                    }
                }
                else
                {
                    for (int i = 0; i < dgv.ColumnCount; i++)
                    {
                        dgv.Columns[i].Width = CellProperty.Width;
                    }
                }
            }

            /// <summary>
            /// Stretches the grid to the view's width, and to its height below the grid's top
            /// offset. It then passes a base cell of 100 x 42 (plus CommentWidth in comment mode)
            /// and the view Ratio to CellProperty. CellProperty is set before SetDateGridView so
            /// that rows and columns take the updated sizes.
            /// </summary>
            internal static void ReSizeCell(SFCView view)
            {
                view.DGV.Width = view.Width;
                view.DGV.Height = view.Height - view.DGV.Location.Y;

                int width = 100;
                if (view.IsComment)
                {
                    width += CellProperty.CommentWidth;
                }
                int height = 42;

                CellProperty.SetSellProperty(width, height, view.IsComment, view.Ratio);
                SetDateGridView(view.DGV, view.SFCBlock, view.IsComment);
            }
        }

        private class DrawingHandle
        {
            /// <summary>
            /// nodeComment is null when the block has no comment lookup or the cell holds no node.
            /// </summary>
            private static void DrawComment(Painting painting, Point cell, SFCBlock sfcBlock, Graphics g)
            {
                //绘制注释
                string nodeComment;
                GetCellToolTipHandle.GetNodeComment(cell, sfcBlock, out nodeComment);
                painting.Paint_Comment(g, nodeComment);
            }

            private static void DrawCommen(Painting painting,
                PrimitiveTree primitiveTree, Point dealCell, Graphics g, bool isComment)
            {
                painting.Draw(primitiveTree.PrimitiveDic[dealCell], g, false, isComment);
            }

            /// <summary>
            /// A cell whose Monitor entry is true is drawn in green, with Draw's third argument set
            /// to true; the brush is then put back to black. Any other cell, or a block with no
            /// Monitor map, is drawn normally.
            /// </summary>
            private static void DrawMonitor(Painting painting,
                PrimitiveTree primitiveTree, Point dealCell, Graphics g, bool isComment)
            {
                if (primitiveTree.Monitor != null && primitiveTree.Monitor.ContainsKey(dealCell)
                    && primitiveTree.Monitor[dealCell])
                {
                    painting.DrawBrush = Brushes.Green;
                    painting.Draw(primitiveTree.PrimitiveDic[dealCell], g, true, isComment);
                    painting.DrawBrush = Brushes.Black;
                }
                else
                {
                    DrawCommen(painting, primitiveTree, dealCell, g, isComment);
                }
            }

            /// <summary>
            /// Redraws the error cell in red on top of its normal drawing, except for LackJumpNode
            /// errors; the pen and brush are put back to black afterwards.
            /// </summary>
            private static void DrawErr(Painting painting, PrimitiveTree primitiveTree, Point dealCell, Graphics g)
            {
                if (dealCell == primitiveTree.Err.XY
                    && primitiveTree.Err.RuleErrType != RuleErrType.LackJumpNode)
                {
                    painting.DrawPen = Pens.Red;
                    painting.DrawBrush = Brushes.Red;
                    painting.Draw(primitiveTree.PrimitiveDic[dealCell], g, false, false);
                    painting.DrawPen = Pens.Black;
                    painting.DrawBrush = Brushes.Black;
                }
            }

            /// <summary>
            /// Drawing order is comment, then primitive (monitor or plain), then error overlay, so
            /// the red error drawing ends up on top. A selected cell is drawn in white so it shows
            /// against the dark blue fill that InitCell gives a multi-cell selection.
            /// </summary>
            internal static void DrawCell(SFCView view, Point cell, Graphics g, bool isSelected)
            {
                Painting painting = new Painting(CellProperty, view.Ratio);
                if (isSelected)
                {
                    painting.DrawPen = Pens.White;
                    painting.DrawBrush = Brushes.White;
                }

                if (view.IsComment)
                {
                    DrawComment(painting, cell, view.SFCBlock, g);
                }

                if (view.IsMonitor)
                {
                    DrawMonitor(painting, view.SFCBlock.PrimitiveTree, cell, g, view.IsComment);
                }
                else
                {
                    DrawCommen(painting, view.SFCBlock.PrimitiveTree, cell, g, view.IsComment);
                }

                DrawErr(painting, view.SFCBlock.PrimitiveTree, cell, g);
            }

            /// <summary>
            /// Paints the cell background. A lone selected cell gets the grid background and a
            /// dashed border, black when the grid has focus and light grey when it does not. A cell
            /// in a multi-cell selection is filled dark blue. Any other cell gets the background
            /// plus light grey right and bottom edges that act as grid lines.
            /// </summary>
            internal static void InitCell(DataGridView dgv, Point cell, DataGridViewCellPaintingEventArgs e)
            {
                List<Point> selectedPoints = Common.GetSelectedCells(dgv);
                Rectangle rect = e.CellBounds;
                // The rectangle is shrunk by one pixel so the dashed border's right and bottom
                // edges fall inside the cell bounds.
                var realRect = new Rectangle(rect.Location,
                    new Size(e.CellBounds.Size.Width - 1, e.CellBounds.Size.Height - 1));
                if (selectedPoints.Contains(cell))
                {
                    if (selectedPoints.Count == 1)
                    {
                        Pen pen;
                        if (dgv.Focused)
                        {
                            pen = new Pen(Color.Black, 1);
                        }
                        else
                        {
                            pen = new Pen(ColorTranslator.FromHtml("#D3D3D3"), 1);
                        }

                        e.Graphics.FillRectangle(new SolidBrush(dgv.BackgroundColor), e.CellBounds);
                        pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                        e.Graphics.DrawRectangle(pen, realRect);
                    }
                    else
                    {
                        e.Graphics.FillRectangle(new SolidBrush(ColorTranslator.FromHtml("#00008B")), e.CellBounds);
                    }
                }
                else
                {
                    Pen greyPen = new Pen(ColorTranslator.FromHtml("#eeeeee"), 1);
                    e.Graphics.FillRectangle(new SolidBrush(dgv.BackgroundColor), e.CellBounds);
                    greyPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                    Point upLeft = new Point(e.CellBounds.Location.X + e.CellBounds.Width - 1, e.CellBounds.Location.Y);
                    Point lowRight = new Point(e.CellBounds.Location.X + e.CellBounds.Width - 1,
                        e.CellBounds.Location.Y + e.CellBounds.Height - 1);
                    Point lowLeft = new Point(e.CellBounds.Location.X, e.CellBounds.Location.Y + e.CellBounds.Height - 1);
                    e.Graphics.DrawLine(greyPen, upLeft, lowRight);
                    e.Graphics.DrawLine(greyPen, lowLeft, lowRight);
                }
            }
        }

        private class GetCellToolTipHandle
        {
            private static void GetErrComment(RuleErr err, out string nodeComment)
            {
                nodeComment = null;
                if (err.RuleErrType != RuleErrType.Unknow)
                {
                    nodeComment = err.Info;
                }
            }

            /// <summary>
            /// Builds the lookup name from the node number: "S" plus Num for start, common, jump
            /// and end nodes, and "J" plus Num for condition nodes. For example, a NodeCommon with
            /// Num 5 is looked up as "S5". Line primitives, empty cells and blocks without a lookup
            /// delegate all give null.
            /// </summary>
            internal static void GetNodeComment(Point cell, SFCBlock sfcBlock, out string nodeComment)
            {
                nodeComment = null;
                if (sfcBlock.GetNodeComment == null)
                {
                    return;
                }

                var items = sfcBlock.PrimitiveTree.PrimitiveDic;
                if (!items.ContainsKey(cell))
                {
                    return;
                }

                if (items[cell] is NodeStart || items[cell] is NodeCommon
                    || items[cell] is NodeJump || items[cell] is NodeEnd)
                {
                    var node = items[cell] as GraphicsNode;
                    var nodeName = "S" + node.Num.ToString();
                    nodeComment = sfcBlock.GetNodeComment(nodeName);
                }
                else if (items[cell] is NodeCondition)
                {
                    var node = items[cell] as GraphicsNode;
                    var nodeName = "J" + node.Num.ToString();
                    nodeComment = sfcBlock.GetNodeComment(nodeName);
                }
            }

            /// <summary>
            /// At the block's error position, the error text takes the place of any node comment; a
            /// null block gives null.
            /// </summary>
            internal static void GetCellToolTip(Point cell, SFCBlock sfcBlock, out string nodeComment)
            {
                nodeComment = null;
                if (sfcBlock != null)
                {
                    if (cell == sfcBlock.PrimitiveTree.Err.XY)
                    {
                        GetErrComment(sfcBlock.PrimitiveTree.Err, out nodeComment);
                    }
                    else
                    {
                        GetNodeComment(cell, sfcBlock, out nodeComment);
                    }
                }
            }
        }

        /// <summary>
        /// 用于自适应和放大时调用，可直接后续加入新控件
        /// </summary>
        /// <param name="view"></param>
        internal static bool ReSize(SFCView view)
        {
            ResizeHandle.ReSizeCell(view);

            return false;
        }

        /// <summary>
        /// Deletes the row of the cell returned by GetRightButtomFoucedCell and returns true.
        /// </summary>
        internal static bool DeleteRow(DataGridView dgv, SFCBlock sfcBlock)
        {
            var primitiveDic = sfcBlock.PrimitiveTree.PrimitiveDic;
            Point rightPoint = Common.GetRightButtomFoucedCell(dgv);
            DeleteLineHandle.DeleteLine(dgv, rightPoint.Y, sfcBlock);

            return true;
        }

        internal static bool InsertRow(DataGridView dgv, SFCBlock sfcBlock)
        {
            var primitiveDic = sfcBlock.PrimitiveTree.PrimitiveDic;
            Point rightPoint = Common.GetRightButtomFoucedCell(dgv);
            InsertLineHandle.InsertRow(dgv, rightPoint.Y, primitiveDic);

            return true;
        }

        /// <summary>
        /// Returns false and changes nothing when any primitive already sits in column 7, since a
        /// shift right would push it beyond the last column MovePrimitiveRight keeps. Otherwise it
        /// inserts at the focused cell's column.
        /// </summary>
        internal static bool InsertColumn(DataGridView dgv, SFCBlock sfcBlock)
        {
            var primitiveDic = sfcBlock.PrimitiveTree.PrimitiveDic;

            foreach (var point in primitiveDic.Keys)
            {
                if (point.X == 7)
                {
                    return false;
                }
            }
            Point rightPoint = Common.GetRightButtomFoucedCell(dgv);
            InsertLineHandle.InsertColumn(dgv, rightPoint.X, primitiveDic);
            return true;
        }

        internal static void DrawCell(SFCView view, DataGridViewCellPaintingEventArgs e)
        {
            //排除本不必要的执行
            // The first shown cell is the first scrolled row and column (no frozen ones here);
            // Mono never sets DataGridView.FirstDisplayedCell, so it is not read.
            int firstRow = view.DGV.FirstDisplayedScrollingRowIndex;
            int firstColumn = view.DGV.FirstDisplayedScrollingColumnIndex;
            // Returning without setting e.Handled leaves the default painting in place. Header
            // cells reach this case, because their row or column index of -1 is below any first
            // displayed index.
            if (firstRow < 0 || firstColumn < 0)
            {
                return;
            }
            if (e.RowIndex < firstRow
                || e.ColumnIndex < firstColumn)
            {
                return;
            }
            if (view.SFCBlock == null)
            {
                return;
            }

            Graphics g = e.Graphics;
            List<Point> selectedPoints = Common.GetSelectedCells(view.DGV);

            var cell = new Point(e.ColumnIndex, e.RowIndex);
            // Only a multi-cell selection counts as selected, to match the dark blue fill; a
            // single selected cell keeps its normal colors inside its dashed box.
            bool isSelected = selectedPoints.Contains(cell) && selectedPoints.Count > 1;

            DrawingHandle.InitCell(view.DGV, cell, e);
            if (view.SFCBlock.PrimitiveTree.PrimitiveDic.ContainsKey(cell))
            {
                // Moves the origin to the cell corner so Painting can draw in cell-local
                // coordinates. The reverse translation afterwards keeps the shared Graphics from
                // drawing later content at an offset.
                g.TranslateTransform(e.CellBounds.Left, e.CellBounds.Top);
                DrawingHandle.DrawCell(view, cell, g, isSelected);
                g.TranslateTransform(-e.CellBounds.Left, -e.CellBounds.Top);
            }

            // Setting Handled stops the default cell painting, empty cells included, so only the
            // drawing above appears.
            e.Handled = true;
        }

        /// <summary>
        /// Returns null when the cell has neither error text nor a node comment.
        /// </summary>
        internal static string GetCellToolTip(Point cell, SFCBlock sfcBlock)
        {
            string nodeComment;
            GetCellToolTipHandle.GetCellToolTip(cell, sfcBlock, out nodeComment);

            return nodeComment;
        }
    }
}
