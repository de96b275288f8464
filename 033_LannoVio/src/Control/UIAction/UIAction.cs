/*
 * Routes each user interaction on an SFC editing view to the grid, primitive, edit or arrange
 * handler named by the pending action state, and feeds process monitoring results back into the
 * primitive tree. Action reads the state string from ActionEnv and lets one handler mutate the
 * block. Only when that handler reports a change does it record the primitive dictionary in the
 * operation history and raise added-node events against a tag snapshot taken beforehand. Whenever
 * a block is selected, the state is then reset and the block's rules are rechecked, whether or not
 * anything changed. MonitorProcess runs separately from Action and only queries the block's
 * monitor callback.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LannoVio.SFC;
using LannoVio.Model;
using LannoVio.View;

namespace LannoVio.Control.UIAction
{
    /// <summary>
    /// 交互操作
    /// </summary>
    class UIAction
    {
        internal static void Action(SFCView view)
        {
            #region 未选择SFC块

            // With no block selected, the grid is still resized and the pending state is cleared,
            // so the pending action is discarded rather than kept for a later call.
            if (view.SFCBlock == null)
            {
                HandleDGV.ReSize(view);
                ActionEnv.InitManualState();
                return;
            }

            #endregion

            #region 选择SFC块

            string act = ActionEnv.GetState();
            // This snapshot is passed to RaiseAddedNodes after a change, so it must be captured
            // before the switch lets a handler mutate the block.
            var tagsBefore = view.SFCBlock.NodeTags();
            // Stays false for an unrecognised state string, so nothing is recorded in the history
            // for it.
            bool isOperate = false;

            switch (act)
            {

                #region 表格

                case "ReSize":
                    {
                        isOperate = HandleDGV.ReSize(view);
                        break;
                    }
                case "InsertRow":
                    {
                        isOperate = HandleDGV.InsertRow(view.DGV, view.SFCBlock);
                        break;
                    }
                case "InsertColumn":
                    {
                        isOperate = HandleDGV.InsertColumn(view.DGV, view.SFCBlock);
                        break;
                    }
                case "DeleteRow":
                    {
                        isOperate = HandleDGV.DeleteRow(view.DGV, view.SFCBlock);
                        break;
                    }

                #endregion

                #region 图元

                // All thirteen drawing and branch actions share one handler, which receives the
                // state string to decide what to add.
                case "DrawStartNode":
                case "DrawCommonNode":
                case "DrawConditionNode":
                case "DrawJumpNode":
                case "DrawEndNode":
                case "DrawSelectEnter":
                case "DrawSelectExit":
                case "DrawParallelEnter":
                case "DrawParallelExit":
                case "DrawVertical":
                case "AddBranch":
                case "DeleteBranch":
                case "DrawBranchLine":
                    {
                        isOperate = HandlePrimitive.AddPrimitive(view.DGV, view.SFCBlock, act);
                        break;
                    }
                case "Delete":
                    {
                        isOperate = HandlePrimitive.DeletePrimitive(view.DGV, view.SFCBlock);
                        break;
                    }
                case "ClickCell":
                    {
                        isOperate = HandlePrimitive.ShowPrimitiveLad(view.DGV, view.SFCBlock);
                        break;
                    }
                case "DoubleClickCell":
                    {
                        isOperate = HandlePrimitive.ChangePrimitiveNum(view.DGV, view.SFCBlock);
                        break;
                    }

                #endregion

                #region 编辑

                case "Ctrl+C":
                    {
                        isOperate = HandleEdit.Copy(view.DGV, view.SFCBlock);
                        break;
                    }
                case "Ctrl+V":
                    {
                        isOperate = HandleEdit.Paste(view.DGV, view.SFCBlock);
                        break;
                    }
                case "Ctrl+X":
                    {
                        isOperate = HandleEdit.Shear(view.DGV, view.SFCBlock);
                        break;
                    }
                case "Ctrl+Z":
                    {
                        isOperate = HandleEdit.Undo(view.SFCBlock);
                        break;

                    }
                case "Ctrl+Y":
                    {
                        isOperate = HandleEdit.Redo(view.SFCBlock);
                        break;
                    }

                #endregion

                #region 规整

                case "Arrange":
                    {
                        isOperate = HandleNodeTree.TranNodeTree(view.SFCBlock);
                        break;
                    }

                #endregion
            }

            //操作历史
            if (isOperate)
            {
                // Runs only when the handler returned true; the post-change primitive dictionary
                // goes to the history before added-node events are raised.
                view.SFCBlock.OperateHistory.OperateDic(view.SFCBlock.PrimitiveTree.PrimitiveDic);
                view.SFCBlock.RaiseAddedNodes(tagsBefore);
            }

            // Cleared whether or not the handler changed anything, including for state strings no
            // case matches.
            ActionEnv.InitManualState();

            //检查画框规则
            view.SFCBlock.CheckRule();

            #endregion
        }

        internal static void MonitorProcess(SFCBlock sfcBlock)
        {
            // Without a monitor callback nothing is queried, and the tree's existing Monitor map
            // is left as it is.
            if (sfcBlock.GetProcessMonitor == null)
            {
                return;
            }
            Dictionary<Point, string> postionProcessDic = new Dictionary<Point, string>();
            List<string> processNames = new List<string>();
            Dictionary<Point, bool> monitorDic = new Dictionary<Point, bool>();
            // Only start and ordinary nodes are monitored, each named S followed by its number.
            // Names are collected once even if several positions share a number: nodes at (1,2)
            // and (1,5) both numbered 3 give a single S3 query, and both positions receive its
            // result.
            foreach (Point p in sfcBlock.PrimitiveTree.PrimitiveDic.Keys)
            {
                if (sfcBlock.PrimitiveTree.PrimitiveDic[p] is NodeStart || sfcBlock.PrimitiveTree.PrimitiveDic[p] is NodeCommon)
                {
                    string processName = "S" + (sfcBlock.PrimitiveTree.PrimitiveDic[p] as GraphicsNode).Num;
                    postionProcessDic.Add(p, processName);
                    if (!processNames.Contains(processName))
                    {
                        processNames.Add(processName);
                    }
                }

            }
            // Every collected name must be a key in the returned dictionary; a missing one makes
            // the indexer below throw KeyNotFoundException.
            Dictionary<string, bool> monitorResult = sfcBlock.GetProcessMonitor(processNames);

            foreach (Point p in postionProcessDic.Keys)
            {
                monitorDic.Add(p, monitorResult[postionProcessDic[p]]);
            }

            // A fresh map replaces the previous one, so positions that no longer hold start or
            // ordinary nodes drop out.
            sfcBlock.PrimitiveTree.Monitor = monitorDic;

        }
    }
}
