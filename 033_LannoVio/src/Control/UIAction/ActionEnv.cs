/*
 * Holds process-wide static flags that record which editing actions and keys are active, split
 * into a group with the "_manual" suffix and a group with the "_auto" suffix. InitManualState and
 * InitAutoState each clear only their own group, so clearing one group leaves the other as it was.
 * GetState reads both groups and joins the labels of the set flags with "+" into one string. Every
 * flag is a static property shared by all callers, and nothing here limits how many can be true at
 * once.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace LannoVio.Control.UIAction
{
    /// <summary>
    /// Has only static members, so all code in the program sees the same set of flags.
    /// </summary>
    class ActionEnv
    {
        /// <summary>
        /// Nothing keeps the "_manual" flags exclusive of each other; if several are true, GetState
        /// lists all of them.
        /// </summary>
        public static bool IsResize_manual { get; set; }

        public static bool IsDrawStartNode_manual { get; set; }

        public static bool IsDrawCommonNode_manual { get; set; }

        public static bool IsDrawConditionNode_manual { get; set; }

        public static bool IsDrawJumpNode_manual { get; set; }

        public static bool IsDrawEndNode_manual { get; set; }

        public static bool IsDrawSelectEnter_manual { get; set; }

        public static bool IsDrawSelectExit_manual { get; set; }

        public static bool IsDrawParallelEnter_manual { get; set; }

        public static bool IsDrawParallelExit_manual { get; set; }

        public static bool IsDrawVertical_manual { get; set; }

        public static bool IsDrawBranchLine_manual { get; set; }

        public static bool IsAddBranch_manual { get; set; }

        public static bool IsDeleteBranch_manual { get; set; }

        public static bool IsClickCell_manual { get; set; }

        public static bool IsDoubleClickCell_manual { get; set; }

        public static bool IsInsertRow_manual { get; set; }

        public static bool IsDeleteRow_manual { get; set; }

        public static bool IsInsertColumn_manual { get; set; }

        public static bool IsArrange_manual { get; set; }


        /// <summary>
        /// The "_auto" flags are cleared only by InitAutoState; InitManualState does not touch
        /// them.
        /// </summary>
        public static bool IsDeleteDown_auto { get; set; }

        public static bool IsInsertDown_auto { get; set; }

        public static bool IsCtrlDown_auto { get; set; }

        public static bool IsCDown_auto { get; set; }

        public static bool IsVDown_auto { get; set; }

        public static bool IsXDown_auto { get; set; }

        public static bool IsZDown_auto { get; set; }

        public static bool IsYDown_auto { get; set; }


        /// <summary>
        /// Sets all twenty "_manual" flags to false and leaves the "_auto" flags unchanged.
        /// </summary>
        public static void InitManualState()
        {
            IsResize_manual = false;
            IsDrawStartNode_manual = false;
            IsDrawCommonNode_manual = false;
            IsDrawConditionNode_manual = false;
            IsDrawJumpNode_manual = false;
            IsDrawEndNode_manual = false;
            IsDrawSelectEnter_manual = false;
            IsDrawSelectExit_manual = false;
            IsDrawParallelEnter_manual = false;
            IsDrawParallelExit_manual = false;
            IsDrawVertical_manual = false;
            IsAddBranch_manual = false;
            IsDeleteBranch_manual = false;
            IsClickCell_manual = false;
            IsDoubleClickCell_manual = false;
            IsInsertRow_manual = false;
            IsDeleteRow_manual = false;
            IsInsertColumn_manual = false;
            IsDrawBranchLine_manual = false;
            IsArrange_manual = false;
        }

        /// <summary>
        /// Sets all eight "_auto" flags to false and leaves the "_manual" flags unchanged.
        /// </summary>
        public static void InitAutoState()
        {
            IsDeleteDown_auto = false;
            IsInsertDown_auto = false;
            IsCtrlDown_auto = false;
            IsCDown_auto = false;
            IsVDown_auto = false;
            IsXDown_auto = false;
            IsZDown_auto = false;
            IsYDown_auto = false;
        }

        /// <summary>
        /// Appends a label plus "+" for each set flag, in the fixed order of the checks below
        /// rather than declaration order; for example, with IsCtrlDown_auto and IsCDown_auto set,
        /// the result is "Ctrl+C". With no flag set, the result is an empty string.
        /// </summary>
        public static string GetState()
        {
            StringBuilder str = new StringBuilder();
            if (IsResize_manual)
            {
                str.Append("ReSize" + "+");
            }
            if (IsDrawStartNode_manual)
            {
                str.Append("DrawStartNode" + "+");
            }
            if (IsDrawCommonNode_manual)
            {
                str.Append("DrawCommonNode" + "+");
            }
            if (IsDrawConditionNode_manual)
            {
                str.Append("DrawConditionNode" + "+");
            }
            if (IsDrawJumpNode_manual)
            {
                str.Append("DrawJumpNode" + "+");
            }
            if (IsDrawEndNode_manual)
            {
                str.Append("DrawEndNode" + "+");
            }
            if (IsDrawSelectEnter_manual)
            {
                str.Append("DrawSelectEnter" + "+");
            }
            if (IsDrawSelectExit_manual)
            {
                str.Append("DrawSelectExit" + "+");
            }
            if (IsDrawParallelEnter_manual)
            {
                str.Append("DrawParallelEnter" + "+");
            }
            if (IsDrawParallelExit_manual)
            {
                str.Append("DrawParallelExit" + "+");
            }
            if (IsDrawVertical_manual)
            {
                str.Append("DrawVertical" + "+");
            }
            if (IsAddBranch_manual)
            {
                str.Append("AddBranch" + "+");
            }
            if (IsDeleteBranch_manual)
            {
                str.Append("DeleteBranch" + "+");
            }
            // This auto flag is checked among the manual ones, so "Delete" appears between
            // "DeleteBranch" and "ClickCell".
            if (IsDeleteDown_auto)
            {
                str.Append("Delete" + "+");
            }
            if (IsClickCell_manual)
            {
                str.Append("ClickCell" + "+");
            }
            if (IsDoubleClickCell_manual)
            {
                str.Append("DoubleClickCell" + "+");
            }
            // Either insert flag gives a single "InsertRow" label, and setting both does not
            // repeat it.
            if (IsInsertDown_auto || IsInsertRow_manual)
            {
                str.Append("InsertRow" + "+");
            }
            if (IsDeleteRow_manual)
            {
                str.Append("DeleteRow" + "+");
            }
            if (IsInsertColumn_manual)
            {
                str.Append("InsertColumn" + "+");
            }
            if (IsCtrlDown_auto)
            {
                str.Append("Ctrl" + "+");
            }
            if (IsCDown_auto)
            {
                str.Append("C" + "+");
            }
            if (IsVDown_auto)
            {
                str.Append("V" + "+");
            }
            if (IsXDown_auto)
            {
                str.Append("X"+ "+");
            }
            if (IsZDown_auto)
            {
                str.Append("Z"+ "+");
            }
            if (IsYDown_auto)
            {
                str.Append("Y"+ "+");
            }
            if (IsDrawBranchLine_manual)
            {
                str.Append("DrawBranchLine" + "+");
            }
            if (IsArrange_manual)
            {
                str.Append("Arrange" + "+");
            }
            // Drops the trailing "+". The length guard is needed because Remove(-1, 1) on an empty
            // builder throws ArgumentOutOfRangeException.
            if (str.Length > 0)
            {
                str.Remove(str.Length - 1, 1);
            }
            return str.ToString();
        }
    }
}
