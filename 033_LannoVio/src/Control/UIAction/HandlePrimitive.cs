/*
 * Applies editing commands from a grid editor to a sequential function chart block: each grid cell
 * (X column, Y row) keys one primitive in sfcBlock.PrimitiveTree.PrimitiveDic, and the static
 * entry points route each command to a nested handler that deletes, places, renumbers or shows
 * primitives there. Placing a node clears the cell first, takes a number for the node from the
 * block, and adds one row to the grid when the last row is touched. Branch commands read a row's
 * end pieces into spans, merge the selected span with any overlapping span of the same kind, and
 * redraw the ends and middles. They then add a step or condition below each piece that opens a
 * path. Steps are keyed in the block as "S" plus number and conditions as "J" plus number, and
 * that key is passed to the block on delete, renumber and show.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using LannoVio.Model;
using LannoVio.View;
using LannoVio.SFC;
namespace LannoVio.Control.UIAction
{
    using LannoVio.Utility; // inside: the global namespace Common would hide Utility.Common
    /// <summary>
    /// Static entry points that take the grid and the block being edited; the nested handlers read
    /// and write the same PrimitiveDic, so grid cell coordinates are its keys.
    /// </summary>
    class HandlePrimitive
    {
        #region "分发"
        /// <summary>
        /// Deletes the primitive in each selected cell; returns true when at least one selected
        /// cell held a primitive, and false for an empty selection or when every selected cell was
        /// empty.
        /// </summary>
        public static bool DeletePrimitive(DataGridView dgv, SFCBlock sfcBlock)
        {
            bool isActSuccess = false;

            Common.ForEachSelectedCells(dgv, (cell) =>
            {
                bool actResult = DeleteHandle.DeletePrimitive(cell, sfcBlock);
                // OR-ing keeps one hit from being overwritten by later empty cells, e.g. results
                // false, true, false give true.
                isActSuccess |= actResult;
            }
            );
            return isActSuccess;

        }

        /// <summary>
        /// Single-cell form; the result of the delete is discarded.
        /// </summary>
        public static void DeletePrimitive(Point cell, SFCBlock sfcBlock)
        {
            DeleteHandle.DeletePrimitive(cell, sfcBlock);
        }

        /// <summary>
        /// Maps a command string to an AddHandle method; an unrecognised string adds nothing and
        /// returns false.
        /// </summary>
        public static bool AddPrimitive(DataGridView dgv, SFCBlock sfcBlock, string type)
        {
            bool isActSuccess = false;


            // Strings are matched exactly, case included.
            switch (type)
            {
                case "DrawStartNode":
                    {
                        isActSuccess = AddHandle.AddStartNode(dgv, sfcBlock);

                        break;
                    }
                case "DrawCommonNode":
                    {
                        isActSuccess = AddHandle.AddCommonNode(dgv, sfcBlock);

                        break;
                    }
                case "DrawConditionNode":
                    {
                        isActSuccess = AddHandle.AddConditionNode(dgv, sfcBlock);

                        break;
                    }
                case "DrawJumpNode":
                    {
                        isActSuccess = AddHandle.AddJumpNode(dgv, sfcBlock);
                        break;
                    }
                case "DrawEndNode":
                    {
                        isActSuccess = AddHandle.AddEndNode(dgv, sfcBlock);

                        break;
                    }
                case "DrawSelectEnter":
                    {
                        isActSuccess = AddHandle.CreateBranch(dgv,sfcBlock, AddHandle.DealBranch.BranchType.LineSelectEnter);

                        break;
                    }
                case "DrawSelectExit":
                    {
                        isActSuccess = AddHandle.CreateBranch(dgv, sfcBlock, AddHandle.DealBranch.BranchType.LineSelectExit);

                        break;
                    }
                case "DrawParallelEnter":
                    {
                        isActSuccess = AddHandle.CreateBranch(dgv, sfcBlock, AddHandle.DealBranch.BranchType.LineParallelEnter);

                        break;
                    }
                case "DrawParallelExit":
                    {
                        isActSuccess = AddHandle.CreateBranch(dgv, sfcBlock, AddHandle.DealBranch.BranchType.LineParallelExit);

                        break;
                    }
                case "DrawVertical":
                    {
                        isActSuccess = AddHandle.AddVertical(dgv, sfcBlock);

                        break;
                    }
                case "AddBranch":
                    {
                        isActSuccess = AddHandle.AddBranch(dgv, sfcBlock);

                        break;
                    }
                case "DeleteBranch":
                    {
                        isActSuccess = AddHandle.DeleteBranch(dgv, sfcBlock);

                        break;
                    }
                case "DrawBranchLine":
                    {
                        
                        isActSuccess = AddHandle.AddBranchLine(dgv, sfcBlock);

                        break;
                    }
                default:
                    {
                        isActSuccess = false;
                        break;
                    }
            }

            // Runs in every case, including failure or an unknown command, moving focus to the
            // cell returned by Common.GetRightButtomFoucedCell.
            Point newCell = Common.GetRightButtomFoucedCell(dgv);
            Common.SetFoucedCell(dgv, newCell);

            return isActSuccess;
        }

        /// <summary>
        /// Passes straight through; an exception thrown when the number dialog is not confirmed
        /// propagates out of here.
        /// </summary>
        public static bool ChangePrimitiveNum(DataGridView dgv, SFCBlock sfcBlock)
        {

           bool isActSuccess = EditHandle.ChangeNodeNum(dgv, sfcBlock);
           return isActSuccess;
        }

        /// <summary>
        /// The handler returns nothing, so this reports false whether or not anything was shown.
        /// </summary>
        public static bool ShowPrimitiveLad(DataGridView dgv, SFCBlock sfcBlock)
        {
            ShowHandle.ShowPrimitiveLad(dgv, sfcBlock);

            return false;
        }


        #endregion 分发

        #region "删除"
        /// <summary>
        /// Removes a primitive from the grid and, for steps and conditions, also tells the block to
        /// drop the matching keyed entry.
        /// </summary>
        class DeleteHandle
        {
            /// <summary>
            /// The block key is built from the node's current number: conditions become "J" plus
            /// Num, start and common steps "S" plus Num; for any other type only the caller's
            /// dictionary removal happens.
            /// </summary>
            static void DeletePrimitive(SFCBlock sfcBlock, Primitive primitive)
            {
                if (primitive.Type == PrimitiveType.NodeCondition)
                {
                    // Assumes a primitive reporting NodeCondition is a GraphicsNode; otherwise
                    // node is null and reading Num throws.
                    GraphicsNode node = primitive as GraphicsNode;
                    sfcBlock.PrimitiveDelete("J" + node.Num);
                }
                else if (primitive.Type == PrimitiveType.NodeCommon || primitive.Type == PrimitiveType.NodeStart)
                {
                    GraphicsNode node = primitive as GraphicsNode;
                    sfcBlock.PrimitiveDelete("S" + node.Num);
                }
            }

            /// <summary>
            /// Returns false and changes nothing for an empty cell. The block is notified first,
            /// while the primitive is still in the dictionary, and the entry is removed after that.
            /// </summary>
            public static bool DeletePrimitive(Point cell, SFCBlock sfcBlock)
            {
                Dictionary<Point, Primitive> items = sfcBlock.PrimitiveTree.PrimitiveDic;
                if (items.ContainsKey(cell))
                {
                    DeletePrimitive(sfcBlock, items[cell]);
                    items.Remove(cell);
                    return true;
                }
                return false;
            }
        }
        #endregion

        #region "增加"

        /// <summary>
        /// Builds new primitives in the selected cells; every node and connector placement clears
        /// the target cell first and then calls AutoAddLine for the row it touched.
        /// </summary>
        class AddHandle
        {
            /// <summary>
            /// "S" and "J" ask the block for a number (true for steps, false for conditions).
            /// "Jump" and "End" do not allocate one: they copy the number of the last matching node
            /// met by ForEachAllNode and stay 0 when none exists. Any other string throws. Example:
            /// if the walk meets start 1, common 3, common 5, "End" gives 5 and "Jump" gives 1.
            /// </summary>
            static int GetNodeNum(SFCBlock sfcBlock,string nodeType)
            {
                int nodeNum = 0;
                if (nodeType == "S")
                {
                    nodeNum = sfcBlock.GetNodeNum(true);
                }
                else if (nodeType == "J")
                {
                    nodeNum = sfcBlock.GetNodeNum(false);
                }
                else if (nodeType == "Jump")
                {
                    sfcBlock.PrimitiveTree.ForEachAllNode((node) =>
                    {
                        if (node is NodeStart)
                        {
                            nodeNum = node.Num;
                        }
                    }
                    );
                }
                else if (nodeType == "End")
                {
                    sfcBlock.PrimitiveTree.ForEachAllNode((node) =>
                    {
                        if (node is NodeStart || node is NodeCommon)
                        {
                            nodeNum = node.Num;
                        }
                    }
                    );
                }
                else
                {
                    throw new Exception("未知的节点类型");
                }
                return nodeNum;
            }


            /// <summary>
            /// 自动增加行
            /// </summary>
            /// <param name="rowIndex">就是最后一行当前index</param>
            static void AutoAddLine(DataGridView dgv, int rowIndex)
            {

                // Only the last row triggers growth. Example: with 10 rows, rowIndex 9 adds a row
                // at index 10 with the standard cell height and header "10"; rowIndex 8 adds
                // nothing.
                if (rowIndex == dgv.RowCount - 1)    //是最后一行
                {
                    int index = dgv.Rows.Add();
                    dgv.Rows[index].Height = HandleDGV.CellProperty.Height;
                    // Labels the now-last row with its zero-based index.
                    dgv.Rows[dgv.RowCount - 1].HeaderCell.Value = (dgv.RowCount - 1).ToString();

                }


            }




            #region "增加节点"

            /// <summary>
            /// For each selected cell: clear it, take a step number, place a start node, and grow
            /// the grid if it was the last row. Always returns true, even when nothing is selected.
            /// </summary>
            internal static bool AddStartNode(DataGridView dgv, SFCBlock sfcBlock)
            {
                Dictionary<Point, Primitive> items = sfcBlock.PrimitiveTree.PrimitiveDic;

                Common.ForEachSelectedCells(dgv, (cell) =>
                {
                    // Clearing is required because Dictionary.Add below throws on a key already
                    // present; it also makes the block drop the old step or condition.
                    if (items.ContainsKey(cell))
                    {
                        DeleteHandle.DeletePrimitive(cell, sfcBlock);
                    }
                    // The number is requested inside the loop, so the block is asked once per
                    // selected cell.
                    int nodeNum = GetNodeNum(sfcBlock, "S");
                    Primitive primitive = new NodeStart(nodeNum);
                    items.Add(cell, primitive);
                    /*
                     * 增加行
                     * */
                    AutoAddLine(dgv, cell.Y);
                }
                );
                return true;
            }

            /// <summary>
            /// Same flow as AddStartNode with a common step; start and common steps share the "S"
            /// numbering.
            /// </summary>
            internal static bool AddCommonNode(DataGridView dgv, SFCBlock sfcBlock)
            {
                Dictionary<Point, Primitive> items = sfcBlock.PrimitiveTree.PrimitiveDic;

                Common.ForEachSelectedCells(dgv, (cell) =>
                {
                    if (items.ContainsKey(cell))
                    {
                        DeleteHandle.DeletePrimitive(cell, sfcBlock);
                    }
                    int nodeNum = GetNodeNum(sfcBlock, "S");
                    Primitive primitive = new NodeCommon(nodeNum);
                    items.Add(cell, primitive);

                    /*
                     * 增加行
                     * */

                    AutoAddLine(dgv, cell.Y);
                }
                );

                return true;
            }

            /// <summary>
            /// Same flow with a condition node numbered from the block's "J" sequence.
            /// </summary>
            internal static bool AddConditionNode(DataGridView dgv, SFCBlock sfcBlock)
            {
                Dictionary<Point, Primitive> items = sfcBlock.PrimitiveTree.PrimitiveDic;

                Common.ForEachSelectedCells(dgv, (cell) =>
                {
                    if (items.ContainsKey(cell))
                    {
                        DeleteHandle.DeletePrimitive(cell, sfcBlock);
                    }

                    int nodeNum = GetNodeNum(sfcBlock, "J");
                    Primitive primitive = new NodeCondition(nodeNum);
                    items.Add(cell, primitive);

                    /*
                     * 增加行
                     * */

                    AutoAddLine(dgv, cell.Y);
                }
                );

                return true;
            }

            /// <summary>
            /// A jump node takes the number of the last start node found in the tree rather than a
            /// new one; 0 when there is none.
            /// </summary>
            internal static bool AddJumpNode(DataGridView dgv, SFCBlock sfcBlock)
            {
                Dictionary<Point, Primitive> items = sfcBlock.PrimitiveTree.PrimitiveDic;

                Common.ForEachSelectedCells(dgv, (cell) =>
                {
                    if (items.ContainsKey(cell))
                    {
                        DeleteHandle.DeletePrimitive(cell, sfcBlock);
                    }

                    int nodeNum = GetNodeNum(sfcBlock, "Jump");

                    Primitive primitive = new NodeJump(nodeNum);
                    items.Add(cell, primitive);

                    /*
                     * 增加行
                     * */

                    AutoAddLine(dgv, cell.Y);
                }
                );

                return true;
            }


            /// <summary>
            /// An end node takes the number of the last start or common step found; 0 when there is
            /// none.
            /// </summary>
            internal static bool AddEndNode(DataGridView dgv, SFCBlock sfcBlock)
            {
                Dictionary<Point, Primitive> items = sfcBlock.PrimitiveTree.PrimitiveDic;

                Common.ForEachSelectedCells(dgv, (cell) =>
                {
                    if (items.ContainsKey(cell))
                    {
                        DeleteHandle.DeletePrimitive(cell, sfcBlock);
                    }

                    int nodeNum = GetNodeNum(sfcBlock, "End");
                    Primitive primitive = new NodeEnd(nodeNum);
                    items.Add(cell, primitive);

                    /*
                     * 增加行
                     * */
                    AutoAddLine(dgv, cell.Y);
                }
                );

                return true;
            }
            #endregion 增加节点

            #region "增加连线"


            /// <summary>
            /// Places a plain vertical connector in each selected cell; it has no number, so only
            /// the replaced content is reported to the block.
            /// </summary>
            internal static bool AddVertical(DataGridView dgv, SFCBlock sfcBlock)
            {
                Dictionary<Point, Primitive> items = sfcBlock.PrimitiveTree.PrimitiveDic;

                Common.ForEachSelectedCells(dgv, (cell) =>
                {
                    if (items.ContainsKey(cell))
                    {
                        DeleteHandle.DeletePrimitive(cell, sfcBlock);
                    }

                    Primitive primitive = new LineVerticalBar();
                    items.Add(cell, primitive);

                    /*
                     * 增加行
                     * */
                    AutoAddLine(dgv, cell.Y);

                }
                );

                return true;
            }

            #region "创建分支"

            /// <summary>
            /// Any exception from the branch logic (a one-cell selection, merging spans of
            /// different kinds, an unknown kind) is shown in a message box and turned into false.
            /// Cells changed before the throw stay changed.
            /// </summary>
            internal static bool CreateBranch(DataGridView dgv, SFCBlock sfcBlock, DealBranch.BranchType type)
            {
                try
                {
                    DealBranch.CreateBranch(dgv, sfcBlock, type);

                    return true;
                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message);
                    return false;
                }


            }

            /// <summary>
            /// Handles cells in selection order and stops at the first cell that is not strictly
            /// inside a span; cells handled before it keep their new middle piece, and the method
            /// returns false.
            /// </summary>
            internal static bool AddBranch(DataGridView dgv, SFCBlock sfcBlock)
            {
                List<Point> selectedCells = Common.GetSelectedCells(dgv);
                foreach (Point p in selectedCells)
                {
                    bool result = DealBranch.AddBranch(p, sfcBlock);
                    if (!result)
                    {
                        MessageBox.Show(Utility.Lang.Tr("必须在分支结构中增加分支"));
                        return false;
                    }
                    AutoAddLine(dgv, p.Y);

                }
                return true;
            }

            /// <summary>
            /// Each selected cell goes through DealBranch.AddBranchLine, the same per-cell call as
            /// AddBranchLine, and stops at the first cell outside a span's interior.
            /// </summary>
            internal static bool DeleteBranch(DataGridView dgv, SFCBlock sfcBlock)
            {
                List<Point> selectedCells = Common.GetSelectedCells(dgv);
                foreach (Point p in selectedCells)
                {
                    bool result = DealBranch.AddBranchLine(p, sfcBlock);
                    if (!result)
                    {
                        MessageBox.Show(Utility.Lang.Tr("必须在分支结构中减少分支"));
                        return false;
                    }
                    AutoAddLine(dgv, p.Y);

                }
                return true;
            }

            /// <summary>
            /// Puts a connecting bar in each selected interior cell; stops with a message and
            /// returns false at the first cell that is not strictly between a span's two ends.
            /// </summary>
            internal static bool AddBranchLine(DataGridView dgv, SFCBlock sfcBlock)
            {
                List<Point> selectedCells = Common.GetSelectedCells(dgv);
                foreach (Point p in selectedCells)
                {
                    bool result = DealBranch.AddBranchLine(p, sfcBlock);
                    if (!result)
                    {
                        MessageBox.Show(Utility.Lang.Tr("必须在分支结构中绘制分支连线"));
                        return false;
                    }
                    AutoAddLine(dgv, p.Y);

                }
                return true;
            }


            #region "处理分支"

            /// <summary>
            /// Works one row at a time: GetBranchs reads existing spans from the end pieces in
            /// columns 0 to 7, SelectedLine turns the selection into spans, MergeLine combines
            /// them, and the CreateBranch overloads clear and redraw the row.
            /// </summary>
            public class DealBranch
            {


                /// <summary>
                /// Null is the no-match value DealBranchRight starts from, and the value an unset
                /// Type field holds.
                /// </summary>
                public enum BranchType
                {
                    Null,
                    LineSelectEnter, LineSelectExit, LineParallelEnter, LineParallelExit

                }



                /// <summary>
                /// A horizontal span on one row. (-1, -1) marks an end not yet found, and an unset
                /// RightPoint is how GetBranchs recognises a span that is still open.
                /// </summary>
                class Branch
                {
                    public Point LeftPoint = new Point(-1, -1);
                    public Point RightPoint = new Point(-1, -1);
                    public BranchType Type;
                    /// <summary>
                    /// Starts as a one-cell span with both ends on p; SelectedLine widens it by
                    /// moving RightPoint.
                    /// </summary>
                    public Branch(Point p, BranchType type)
                    {
                        LeftPoint = p;
                        RightPoint = p;
                        Type = type;
                    }
                    public Branch()
                    {

                    }
                }


                /// <summary>
                /// A left end always opens a new span; an open span before it is dropped first, so
                /// of two left ends in a row only the second survives. Example: select-enter left
                /// ends at x=1 and x=3 and a select-enter right end at x=5 give one span 3..5.
                /// </summary>
                static void DealBranchLeft(List<Branch> branchs, Point currentCell, PrimitiveType type)
                {
                    if (branchs.Count > 0)
                    {
                        Branch last_Branch = branchs[branchs.Count - 1];
                        if (last_Branch.RightPoint == new Point(-1, -1))
                        {
                            branchs.Remove(last_Branch);
                        }
                    }


                    Branch tem_branch = new Branch();
                    tem_branch.LeftPoint = currentCell;

                    // GetBranchs only passes the four left-end types here, so Type is always set
                    // from one of them.
                    if (type == PrimitiveType.LineParallelEnterLeft)
                    {
                        tem_branch.Type = BranchType.LineParallelEnter;
                    }
                    else if (type == PrimitiveType.LineParallelExitLeft)
                    {
                        tem_branch.Type = BranchType.LineParallelExit;
                    }
                    else if (type == PrimitiveType.LineSelectEnterLeft)
                    {
                        tem_branch.Type = BranchType.LineSelectEnter;
                    }
                    else if (type == PrimitiveType.LineSelectExitLeft)
                    {
                        tem_branch.Type = BranchType.LineSelectExit;
                    }
                    branchs.Add(tem_branch);

                }

                /// <summary>
                /// A right end closes the open span only when the kinds match. It is ignored when
                /// no span exists or the last span is already closed, and a kind mismatch discards
                /// the open span. Example: a parallel-enter left end at x=2 followed by a
                /// select-enter right end at x=4 leaves no span.
                /// </summary>
                static void DealBranchRight(List<Branch> branchs, Point currentCell, PrimitiveType type)
                {
                    if (branchs.Count == 0)
                    {
                        return;
                    }
                    Branch last_branch = branchs[branchs.Count - 1];
                    if (last_branch.RightPoint != new Point(-1, -1))
                    {
                        return;
                    }

                    BranchType branchType = BranchType.Null;


                    if (type == PrimitiveType.LineParallelEnterRight)
                    {
                        branchType = BranchType.LineParallelEnter;
                    }
                    else if (type == PrimitiveType.LineParallelExitRight)
                    {
                        branchType = BranchType.LineParallelExit;
                    }
                    else if (type == PrimitiveType.LineSelectEnterRight)
                    {
                        branchType = BranchType.LineSelectEnter;
                    }
                    else if (type == PrimitiveType.LineSelectExitRight)
                    {
                        branchType = BranchType.LineSelectExit;
                    }

                    if (branchType != last_branch.Type)
                    {
                        branchs.Remove(last_branch);
                        return;
                    }

                    last_branch.RightPoint = currentCell;
                }


                /// <summary>
                /// Scans columns 0 to 7 from left to right, so primitives at X 8 or above are never
                /// seen. Middle pieces and bars are skipped; only end pieces define spans. Example:
                /// select-exit left at 1, select-exit right at 4 and parallel-enter left at 6 give
                /// one SelectExit span 1..4, and the trailing open span is discarded below.
                /// </summary>
                static List<Branch> GetBranchs(int rowIndex, Dictionary<Point, Primitive> items)
                {
                    List<Branch> results = new List<Branch>();
                    for (int i = 0; i < 8; i++)
                    {
                        Point p = new Point(i, rowIndex);
                        if (items.ContainsKey(p))
                        {

                            switch (items[p].Type)
                            {
                                case PrimitiveType.LineSelectEnterLeft:
                                case PrimitiveType.LineSelectExitLeft:
                                case PrimitiveType.LineParallelEnterLeft:
                                case PrimitiveType.LineParallelExitLeft:
                                    {
                                        DealBranchLeft(results, p, items[p].Type);
                                        break;
                                    }
                                case PrimitiveType.LineParallelEnterRight:
                                case PrimitiveType.LineParallelExitRight:
                                case PrimitiveType.LineSelectEnterRight:
                                case PrimitiveType.LineSelectExitRight:
                                    {
                                        DealBranchRight(results, p, items[p].Type);
                                        break;
                                    }

                            }
                        }
                    }
                    /*首尾衔接的话，把最后一个分支抛弃*/
                    if (results.Count > 0)
                    {
                        Branch last = results[results.Count - 1];
                        if (last.RightPoint == new Point(-1, -1))
                        {
                            results.Remove(last);
                        }

                    }

                    return results;
                }


                /// <summary>
                /// Buckets the selection by row index, keeping each row's cells in selection order.
                /// </summary>
                static Dictionary<int, List<Point>> GroupSelectedCells(List<Point> selectCells)
                {
                    Dictionary<int, List<Point>> results = new Dictionary<int, List<Point>>();
                    foreach (Point p in selectCells)
                    {
                        if (!results.ContainsKey(p.Y))
                        {
                            List<Point> points = new List<Point>();
                            results.Add(p.Y, points);
                        }
                        results[p.Y].Add(p);
                    }
                    return results;
                }

                /// <summary>
                /// Sorts the caller's list in place by X, then splits it into runs of consecutive
                /// columns. A one-cell run is dropped when another run follows it, but the final
                /// run is kept even when it is one cell. Example: X = 0, 1, 2, 5, 7 gives 0..2 and
                /// 7..7, and 5..5 is dropped when 7 starts a new run.
                /// </summary>
                static List<Branch> SelectedLine(List<Point> selectedCells, BranchType type)
                {
                    List<Branch> results = new List<Branch>();

                    selectedCells.Sort((p1, p2) =>
                        {
                            int result = p1.X.CompareTo(p2.X);
                            return result;
                        }
                    );

                    int? lastX = null;
                    Branch temBranch;
                    foreach (Point p in selectedCells)
                    {
                        if (lastX == null)
                        {
                            temBranch = new Branch(p, type);
                            lastX = p.X;
                            results.Add(temBranch);
                        }
                        else
                        {

                            // Only the next column extends the run; a repeated or skipped column
                            // starts a new one.
                            if (lastX + 1 == p.X)
                            {
                                Branch branch = results[results.Count - 1];
                                branch.RightPoint = p;
                                lastX = p.X;
                            }
                            else
                            {
                                Branch branch = results[results.Count - 1];
                                // Both ends are on the same row, so equal points mean the run
                                // covers one cell.
                                if (branch.RightPoint == branch.LeftPoint)
                                {
                                    results.Remove(branch);
                                }


                                temBranch = new Branch(p, type);
                                lastX = p.X;
                                results.Add(temBranch);
                            }
                        }
                    }

                    return results;
                }


                /// <summary>
                /// Splits existing spans into those that miss the selection and those that overlap
                /// it. Overlap is inclusive, so a span ending in the selection's left column counts
                /// and one ending a column earlier does not. Overlapping spans must share the
                /// selection's kind and widen it to cover them. The result lists the untouched
                /// spans, then the widened selection. Example: selection 2..4 with same-kind spans
                /// 0..3 and 6..7 gives [6..7, 0..4].
                /// </summary>
                static List<Branch> MergeLine(Branch selectedLine, List<Branch> existedBranch)
                {
                    List<Branch> mergedBranch = new List<Branch>();
                    List<Branch> branch_new = new List<Branch>();
                    foreach (Branch branch in existedBranch)
                    {
                        if (selectedLine.LeftPoint.X > branch.RightPoint.X || selectedLine.RightPoint.X < branch.LeftPoint.X)
                        {
                            branch_new.Add(branch);
                        }
                        else
                        {

                            mergedBranch.Add(branch);

                        }
                    }

                    foreach (Branch branch in mergedBranch)
                    {
                        // This throw happens before any grid cell is cleared or drawn, so a kind
                        // mismatch leaves the grid unchanged.
                        if (branch.Type != selectedLine.Type)
                        {
                            throw new Exception(Utility.Lang.Tr("不同类型的分支不能合并"));
                        }
                        if (branch.LeftPoint.X < selectedLine.LeftPoint.X)
                        {
                            // LeftPoint and RightPoint are fields, so X of the stored Point is
                            // changed in place.
                            selectedLine.LeftPoint.X = branch.LeftPoint.X;
                        }
                        if (branch.RightPoint.X > selectedLine.RightPoint.X)
                        {
                            selectedLine.RightPoint.X = branch.RightPoint.X;
                        }
                    }
                    branch_new.Add(selectedLine);

                    return branch_new;
                }


                /// <summary>
                /// Creates the left end piece for the span's kind and adds it at LeftPoint; Null
                /// throws, and Add also throws if that cell is still occupied.
                /// </summary>
                static void CreateBranch_left(Branch branch, Dictionary<Point, Primitive> items)
                {
                    Primitive primitive;
                    switch (branch.Type)
                    {
                        case BranchType.LineParallelEnter:
                            {
                                primitive = new LineParallelEnterLeft();
                                break;
                            }
                        case BranchType.LineParallelExit:
                            {
                                primitive = new LineParallelExitLeft();

                                break;
                            }
                        case BranchType.LineSelectEnter:
                            {

                                primitive = new LineSelectEnterLeft();
                                break;
                            }
                        case BranchType.LineSelectExit:
                            {
                                primitive = new LineSelectExitLeft();

                                break;
                            }
                        default:
                            {
                                throw new System.Exception(Utility.Lang.Tr("未知的分支类型"));
                            }
                    }

                    items.Add(branch.LeftPoint, primitive);

                }

                /// <summary>
                /// Mirror of the left end, placed at RightPoint.
                /// </summary>
                static void CreateBranch_right(Branch branch, Dictionary<Point, Primitive> items)
                {
                    Primitive primitive;
                    switch (branch.Type)
                    {
                        case BranchType.LineParallelEnter:
                            {
                                primitive = new LineParallelEnterRight();
                                break;
                            }
                        case BranchType.LineParallelExit:
                            {
                                primitive = new LineParallelExitRight();

                                break;
                            }
                        case BranchType.LineSelectEnter:
                            {

                                primitive = new LineSelectEnterRight();
                                break;
                            }
                        case BranchType.LineSelectExit:
                            {
                                primitive = new LineSelectExitRight();

                                break;
                            }
                        default:
                            {
                                throw new System.Exception(Utility.Lang.Tr("未知的分支类型"));
                            }
                    }

                    items.Add(branch.RightPoint, primitive);
                }

                /// <summary>
                /// Places the middle piece for a kind in one cell; used for every interior cell of
                /// a drawn span and when AddBranch inserts a single interior cell.
                /// </summary>
                static void CreateBranch_middle(Point cell, BranchType type, Dictionary<Point, Primitive> items)
                {

                    Primitive primitive;
                    switch (type)
                    {

                        case BranchType.LineParallelEnter:
                            {
                                primitive = new LineParallelEnterMiddle();

                                break;
                            }
                        case BranchType.LineParallelExit:
                            {
                                primitive = new LineParallelExitMiddle();

                                break;
                            }
                        case BranchType.LineSelectEnter:
                            {

                                primitive = new LineSelectEnterMiddle();
                                break;
                            }
                        case BranchType.LineSelectExit:
                            {
                                primitive = new LineSelectExitMiddle();

                                break;
                            }
                        default:
                            {
                                throw new System.Exception(Utility.Lang.Tr("未知的分支类型"));
                            }
                    }

                    items.Add(cell, primitive);

                }

                /// <summary>
                /// Fills the empty columns strictly between the left and right ends. A branch two
                /// cells wide has no middle cells.
                /// </summary>
                static void CreateBranch_middle(Branch branch, Dictionary<Point, Primitive> items)
                {
                    for (int x = branch.LeftPoint.X + 1; x < branch.RightPoint.X; x++)
                    {
                        Point p = new Point(x, branch.RightPoint.Y);
                        // Cells that the clearing step left in place, the bars, are skipped here
                        // and survive the redraw.
                        if (!items.ContainsKey(p))
                        {
                            CreateBranch_middle(p, branch.Type, items);
                        }
                    }
                }




                /// <summary>
                /// Adds end pieces with Dictionary.Add, so those cells must be cleared first or Add
                /// throws on a duplicate key. The other CreateBranch overload does that clearing.
                /// </summary>
                static void CreateBranch(List<Branch> branchs, Dictionary<Point, Primitive> items)
                {


                    foreach (Branch branch in branchs)
                    {
                        CreateBranch_left(branch, items);
                        CreateBranch_right(branch, items);
                        CreateBranch_middle(branch, items);
                    }

                }

                /// <summary>
                /// Clears every cell in each branch's span before drawing, including branches that
                /// were not merged, except the connecting bars between the ends, which stay. The
                /// branches are redrawn unchanged, and the steps in their cells go through the
                /// usual delete path.
                /// </summary>
                static void CreateBranch(int rowIndex, SFCBlock sfcBlock, List<Branch> branchs)
                {
                    Dictionary<Point, Primitive> items = sfcBlock.PrimitiveTree.PrimitiveDic;
                    foreach (Branch branch in branchs)
                    {
                        // The range includes both end columns; the condition spares only bars
                        // strictly inside a span.
                        for (int x = branch.LeftPoint.X; x <= branch.RightPoint.X; x++)
                        {
                            Point p = new Point(x, rowIndex);
                            if (items.ContainsKey(p) && !(x > branch.LeftPoint.X && x < branch.RightPoint.X
                                && (items[p].Type == PrimitiveType.LineDoubleBar || items[p].Type == PrimitiveType.LineHorizontalBar)))
                            {
                                // Uses the standard delete path, so steps and conditions in the
                                // span are also removed from the block.
                                DeleteHandle.DeletePrimitive(p, sfcBlock);
                            }
                        }
                    }


                    CreateBranch(branchs, items);
                }

                /// <summary>
                /// When the cell holds a branch piece and the cell at Y + 1 is empty, a node is
                /// placed there: a common step under a select-exit left end or any parallel-enter
                /// piece, and a condition under any select-enter piece or a parallel-exit left end.
                /// Other pieces get nothing.
                /// </summary>
                static void AutoCreateNode(Point selfNode, SFCBlock sfcBlock)
                {
                    Dictionary<Point, Primitive> items = sfcBlock.PrimitiveTree.PrimitiveDic;
                    Point upNode = new Point(selfNode.X, selfNode.Y + 1);
                    Primitive primitive;
                    int NodeNum;
                    // Checking that the cell at Y + 1 is empty keeps an existing node from being
                    // replaced and keeps the Add below from throwing.
                    if (items.ContainsKey(selfNode) && !items.ContainsKey(upNode))
                    {
                        switch (items[selfNode].Type)
                        {
                            case PrimitiveType.LineSelectExitLeft:
                            case PrimitiveType.LineParallelEnterLeft:
                            case PrimitiveType.LineParallelEnterMiddle:
                            case PrimitiveType.LineParallelEnterRight:
                                {
                                    NodeNum = GetNodeNum(sfcBlock, "S");
                                    primitive = new NodeCommon(NodeNum);
                                    items.Add(upNode, primitive);
                                    break;
                                }
                            case PrimitiveType.LineSelectEnterLeft:
                            case PrimitiveType.LineSelectEnterMiddle:
                            case PrimitiveType.LineSelectEnterRight:
                            case PrimitiveType.LineParallelExitLeft:
                                {
                                    NodeNum = GetNodeNum(sfcBlock, "J");
                                    primitive = new NodeCondition(NodeNum);
                                    items.Add(upNode, primitive);
                                    break;
                                }
                            default:
                                {
                                    break;
                                }
                        }

                    }
                }

                /// <summary>
                /// Checks the same columns 0 to 7 that GetBranchs scans.
                /// </summary>
                static void AutoCreateNode(int rowIndex, SFCBlock sfcBlock)
                {
                    for (int i = 0; i < 8; i++)
                    {
                        Point p = new Point(i, rowIndex);
                        AutoCreateNode(p, sfcBlock);
                    }
                }

                /// <summary>
                /// Only the first row group in the dictionary's enumeration is processed, because
                /// the trailing break ends the loop after it. On that row only the first run
                /// returned by SelectedLine is used. An empty selection does nothing.
                /// </summary>
                internal static void CreateBranch(DataGridView dgv, SFCBlock sfcBlock, BranchType type)
                {
                    Dictionary<Point, Primitive> items = sfcBlock.PrimitiveTree.PrimitiveDic;
                    List<Point> selectedCells = Common.GetSelectedCells(dgv);
                    Dictionary<int, List<Point>> ByRowSelections = GroupSelectedCells(selectedCells);

                    foreach (int rowIndex in ByRowSelections.Keys)
                    {
                        // Example: cells at X 0, 1, 4, 5 on one row give runs 0..1 and 4..5; only
                        // 0..1 is merged and drawn because of the inner break.
                        List<Branch> tem_temBranch = SelectedLine(ByRowSelections[rowIndex], type);
                        List<Branch> existedBranch = GetBranchs(rowIndex, items);
                        foreach (Branch branch in tem_temBranch)
                        {
                            // SelectedLine keeps a one-cell run only as its last entry, so a
                            // one-cell first run is the only run left for this row.
                            if (branch.LeftPoint != branch.RightPoint)
                            {
                                existedBranch = MergeLine(branch, existedBranch);
                                CreateBranch(rowIndex, sfcBlock, existedBranch);
                                AutoAddLine(dgv, rowIndex);
                                break;
                            }
                            else
                            {
                                // The grid is still grown before the throw; the exception reaches
                                // AddHandle.CreateBranch, which shows it.
                                AutoAddLine(dgv, rowIndex);
                                throw new Exception(Utility.Lang.Tr("不能只选择一个单元格来创建分支"));
                            }
                        }
                        // Runs after the redraw, so the new end and middle pieces get their steps
                        // or conditions in the row below.
                        AutoCreateNode(rowIndex, sfcBlock);
                        // Example: with 5 rows and rowIndex 4, the earlier call adds row 5 and
                        // this call adds row 6, leaving an empty row under the new nodes; for a
                        // row in the middle of the grid neither call adds anything.
                        AutoAddLine(dgv, rowIndex + 1);
                        break;
                    }
                }

                /// <summary>
                /// Looks for the span on p's row whose interior holds p.X; an end column or a cell
                /// outside every span returns false. Otherwise the cell is cleared, given the
                /// span's middle piece, and may get a node below it.
                /// </summary>
                internal static bool AddBranch(Point p, SFCBlock sfcBlock)
                {
                    Dictionary<Point, Primitive> items = sfcBlock.PrimitiveTree.PrimitiveDic;
                    List<Branch> branchs = GetBranchs(p.Y, items);
                    foreach (Branch branch in branchs)
                    {
                        if (p.X > branch.LeftPoint.X && p.X < branch.RightPoint.X)
                        {
                            // Clearing first notifies the block about any replaced node and keeps
                            // Add from throwing on the occupied key.
                            if (items.ContainsKey(p))
                            {
                                DeleteHandle.DeletePrimitive(p, sfcBlock);
                            }
                            CreateBranch_middle(p, branch.Type, items);
                            AutoCreateNode(p, sfcBlock);
                            return true;
                        }
                    }
                    return false;
                }

                /// <summary>
                /// Same interior test as AddBranch; the cell gets a double bar in a parallel span
                /// or a horizontal bar in a select span. CreateBranch(int, ...) keeps such bars
                /// when it redraws a row, and AutoCreateNode adds nothing under them.
                /// </summary>
                internal static bool AddBranchLine(Point p, SFCBlock sfcBlock)
                {
                    Dictionary<Point, Primitive> items = sfcBlock.PrimitiveTree.PrimitiveDic;
                    List<Branch> branchs = GetBranchs(p.Y, items);
                    foreach (Branch branch in branchs)
                    {
                        if (p.X > branch.LeftPoint.X && p.X < branch.RightPoint.X)
                        {
                            if (items.ContainsKey(p))
                            {
                                DeleteHandle.DeletePrimitive(p, sfcBlock);
                            }
                            if (branch.Type == BranchType.LineParallelEnter || branch.Type == BranchType.LineParallelExit)
                            {
                                items.Add(p, new LineDoubleBar());
                            }
                            else if (branch.Type == BranchType.LineSelectEnter || branch.Type == BranchType.LineSelectExit)
                            {
                                items.Add(p, new LineHorizontalBar());
                            }
                            return true;
                        }
                    }
                    return false;
                }
            }
            #endregion
            #endregion 增加连线

            #endregion

        }
        #endregion 增加

        #region "编辑"

        /// <summary>
        /// Renumbers one step or condition through a dialog and passes the old and new keys to the
        /// block.
        /// </summary>
        class EditHandle
        {
            /// <summary>
            /// Needs exactly one selected cell holding a GraphicsNode; otherwise it returns false
            /// without opening the dialog. Returns true only when the number actually changes.
            /// </summary>
            public static bool ChangeNodeNum(DataGridView dgv, SFCBlock sfcBlock)
            {
                bool isActSuccess = false;
                // Screen position of the grid's top-left corner; adding the cell's display
                // rectangle and its height puts the dialog just below the selected cell.
                Point dgvLocation = dgv.PointToScreen(new Point(0, 0));

                Dictionary<Point, Primitive> items = sfcBlock.PrimitiveTree.PrimitiveDic;
                List<Point> cells = Common.GetSelectedCells(dgv);
                if (cells.Count != 1)
                {
                    return isActSuccess;
                }
                if (!items.ContainsKey(cells[0]))
                {
                    return isActSuccess;
                }
                if (!(items[cells[0]] is GraphicsNode))
                {
                    return isActSuccess;
                }
                GraphicsNode node = (GraphicsNode)items[cells[0]];
                int orgNum = node.Num;
                Rectangle rect = dgv.GetCellDisplayRectangle(cells[0].X, cells[0].Y, true);
                int dx = dgvLocation.X + rect.X;
                int dy = dgvLocation.Y + rect.Y + rect.Height;
                // ShowDialog blocks here until the dialog is closed.
                int newNum=SetNodeNum(node, dx, dy);
                if (orgNum !=newNum)
                {
                    isActSuccess = true;
                }
                // Called even when the number is unchanged; the callee returns early in that case.
                ChangeNodeNum(node,sfcBlock, newNum);
                return isActSuccess;
            }
            /// <summary>
            /// Opens the number dialog at (x, y) with the node's kind and current number;
            /// conditions use "J" and every other node "S". Any result other than OK throws, so
            /// closing the dialog that way propagates out through ChangeNodeNum and
            /// ChangePrimitiveNum.
            /// </summary>
            static int SetNodeNum(GraphicsNode node,int x, int y)
            {
                string nodeType;
                int nodeNum;
                if (node is NodeCondition)
                {
                    nodeType = "J";
                }
                else
                {
                    nodeType = "S";
                }
                NodeInfoDialog dialog = new NodeInfoDialog(nodeType, node.Num);
                dialog.StartPosition = FormStartPosition.Manual;
                dialog.Location = new Point(x, y);
                dialog.ShowDialog();
                if (dialog.DialogResult == DialogResult.OK)
                {
                   nodeNum =dialog.NodeNum;
                   
                }
                else
                {
                   throw new Exception(Utility.Lang.Tr("设置节点编号发生异常"));
                }

                return nodeNum;

            }


            /// <summary>
            /// The block gets the old and new keys before Num is overwritten, because the old key
            /// is built from node.Num. Node kinds other than start, common and condition get the
            /// new number without the block being told.
            /// </summary>
            static void ChangeNodeNum(GraphicsNode node,SFCBlock sfcBlock,int newNum)
            {
                if (node.Num == newNum)
                {
                    return;
                }
                if (node is NodeStart || node is NodeCommon)
                {

                    sfcBlock.PrimitiveNumChange("S"+node.Num, "S"+newNum);

                }
                else if (node is NodeCondition)
                {
                    sfcBlock.PrimitiveNumChange("J"+node.Num, "J"+newNum);
                }

                node.Num = newNum;
            }



        }
        #endregion 编辑

        #region "梯形图显示"
        /// <summary>
        /// Asks the block to show the entry behind each selected step or condition, built with the
        /// same "S"/"J" keys as deletion; empty cells and other primitives are skipped.
        /// </summary>
        class ShowHandle
        {
            public static void ShowPrimitiveLad(DataGridView dgv, SFCBlock sfcBlock)
            {
                Dictionary<Point, Primitive> items = sfcBlock.PrimitiveTree.PrimitiveDic;

                Common.ForEachSelectedCells(dgv, (cell) =>
                {

                    if (items.ContainsKey(cell))
                    {
                        
                        if (items[cell].Type == PrimitiveType.NodeCondition)
                        {
                            
                            GraphicsNode node = items[cell] as GraphicsNode;
                            sfcBlock.PrimitiveShow("J" + node.Num);
                        }
                        else if (items[cell].Type == PrimitiveType.NodeCommon || items[cell].Type == PrimitiveType.NodeStart)
                        {
                            GraphicsNode node = items[cell] as GraphicsNode;
                            sfcBlock.PrimitiveShow("S" + node.Num);
                        }
                    }


                });


            }
        }
        #endregion 梯形图显示
    }
}
