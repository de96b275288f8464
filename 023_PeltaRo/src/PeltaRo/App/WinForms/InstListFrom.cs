/*
 * Declares a dockable window, derived from the WeifenLuo DockContent type, that shows a
 * DataGridView with three text columns under a tool strip of four buttons. It is built for a
 * project workspace and a ladder operand, which are passed to its internal constructor. Its
 * internal members expose operations to the host under names for list refresh, copy, paste and
 * cut, undo and redo, search and replace, read-only switching and instruction loading. Private
 * handlers are named for grid and button events. Dispose releases the designer container before
 * the base class cleanup.
 */
using System;
using System.Collections.Generic;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Drawing;
using PeltaRo.App.XCPLC;
using MachineControl.Workspace;
using LadderEditor;
using LadderOperands;
using ReportPrinting;
using LadderRendering;

namespace PeltaRo.App.WinForms
{
    /// <summary>
    /// PLC编程界面指令统计内核处理（指令统计界面和指令更改控制）
    /// </summary>
    public class InstListFrom : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// Starts as false; sStart and sEnd below have no initialiser and so start as null.
        /// </summary>
        bool isLDML = false;
        string sStart;
        string sEnd;

        /// <summary>
        /// The constructor's ProjectWorkspace and LadderOperand parameters have the same types as
        /// PLC and admData.
        /// </summary>
        ProjectWorkspace PLC;
        LadderGridView ladderView;
        LadderOperand admData;

        private System.ComponentModel.IContainer components;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// Public, unlike the other controls, so code outside the form can read or change the grid
        /// directly.
        /// </summary>
        public DataGridView DG;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton4;
        private DataGridViewTextBoxColumn column1;
        private DataGridViewTextBoxColumn column2;
        private DataGridViewTextBoxColumn column3;

        /// <summary>
        /// Internal, so only code in the same assembly can create the form.
        /// </summary>
        internal InstListFrom(ProjectWorkspace plc, LadderOperand ladm)
        {
        }

        internal void RefreshList()
        {
        }

        private void LoadGrid()
        {
        }

        private void Form_Load(object sender, EventArgs e)
        {
        }

        private void Button1_Click(object sender, EventArgs e)
        {
        }

        private void Button2_Click(object sender, EventArgs e)
        {
        }

        private void Button3_Click(object sender, EventArgs e)
        {
        }

        private void Button4_Click(object sender, EventArgs e)
        {
        }

        private void DG_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
        }

        private void DG_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void DG_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void DG_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void DG_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void DG_SelectionChanged(object sender, EventArgs e)
        {
        }

        private void DG_Scroll(object sender, ScrollEventArgs e)
        {
        }

        internal void ApplyChange(RenderSettings settings)
        {
        }

        internal bool Copy()
        {
            return true;
        }

        internal void Paste()
        {
        }

        internal void Cut()
        {
        }

        internal void Undo()
        {
        }

        internal void Redo()
        {
        }

        internal void SelectAll()
        {
        }

        private void RefreshButtons()
        {
        }

        private void CommitEdit()
        {
        }

        private void SelectRow(int rowIndex)
        {
        }

        private bool IsMatch(bool isCompareAll, string text, string searchStr, int rowIndex, int colIndex)
        {
            return true;
        }

        internal void Replace(Point instPosition, string searchStr, string replaceStr, bool isCompareAll)
        {
        }

        internal void ResetSearch()
        {
        }

        private int FindText(string text, int startIndex, string searchStr, bool isCompareAll, bool isDownSearch)
        {
            return 0;
        }

        private void SelectCell(int rowIndex, int colIndex)
        {
        }

        internal bool HasPendingChanges()
        {
            return true;
        }

        internal bool SetReadOnly(bool readOnly)
        {
            return true;
        }

        internal bool LoadInstructions(string name, Dictionary<string, InstExInfo> instInfos)
        {
            return true;
        }

        internal void ClearRows()
        {
        }

        private List<int> GetSelectedRows()
        {
            return null;
        }

        internal void SaveLayout()
        {
        }

        /// <summary>
        /// The state argument is passed by ref, so the method may replace the caller's
        /// ReportPrinter.PrintPageState value.
        /// </summary>
        internal bool TryPasteRow(object data, ref ReportPrinter.PrintPageState state)
        {
            return true;
        }

        /// <summary>
        /// The callback receives a list of row indexes, the same type that GetSelectedRows returns.
        /// </summary>
        private void ForSelectedRows(Action<List<int>> action, bool refresh)
        {
        }

        internal void ScrollToRow(int rowIndex)
        {
        }

        /// <summary>
        /// Releases the components and then the base class resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose with a created
            // container, and base.Dispose runs afterwards whichever branch is taken.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
        }

        private void SetButtonsEnabled(bool canUndo, bool canRedo)
        {
        }
    }
}
