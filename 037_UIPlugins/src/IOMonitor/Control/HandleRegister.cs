/*
 * Implements the register-list operations that UIAction dispatches. Each handler first requires
 * view.MonitorApi. It then edits the ordered signal list in view.Data, using the selected grid row
 * as the list position, and brings the grid back in line through HandleDgv. Adding and changing
 * grow the grid with AddRowAndRefresh, deleting shrinks it with DeleteRowAndRefresh, and moves
 * only relabel rows with RefreshRow. NotRegLvl writes a toggled level back through the API.
 */
using System.Windows.Forms;
using UIPlugins.IOMonitor.Model;
using UIPlugins.IOMonitor.View;
using System;

namespace UIPlugins.IOMonitor.Control
{
    using UIPlugins.Utility; // inside: the global namespace Common would hide Utility.Common
    class HandleRegister
    {
        #region 内部方法

        /// <summary>
        /// Opens the signal picker modally. The grid refresh at the end runs whether or not the
        /// dialog returned OK.
        /// </summary>
        internal static void AddRegister(IOMonitorView view)
        {
            if (view.MonitorApi == null) { throw new Exception(Lang.Tr("Api接口未初始化")); }

            RegisterForm registerForm = new RegisterForm(view.MonitorApi);
            registerForm.ShowDialog();

            if (registerForm.DialogResult == DialogResult.OK)
            {
                int selectedRow = Common.GetSelectedRow(view.dataGridView1);
                // With no cell selected (a fresh grid) the signals are appended.
                if (selectedRow < 0) selectedRow = view.Data.RegCount();

                // The picked signals go in before the selected row, so they take its place and
                // push it down.
                view.Data.RegInsRange(selectedRow, registerForm.registers);
            }

            HandleDgv.AddRowAndRefresh(view.dataGridView1, view.Data);
        }

        internal static void ChangeRegister(IOMonitorView view)
        {
            if (view.MonitorApi == null) { throw new Exception(Lang.Tr("Api接口未初始化")); }

            RegisterForm registerForm = new RegisterForm(view.MonitorApi);
            registerForm.ShowDialog();

            if (registerForm.DialogResult == DialogResult.OK)
            {
                int selectedRow = Common.GetSelectedRow(view.dataGridView1);
                //先删除，再插入
                if (view.Data.RegCount() >= (selectedRow + registerForm.registers.Count))
                {
                    view.Data.RegRemoveRange(selectedRow, registerForm.registers.Count);
                }
                else if (view.Data.RegCount() >= selectedRow)
                {
                    view.Data.RegRemoveRange(selectedRow, view.Data.RegCount() - selectedRow);
                }
                view.Data.RegInsRange(selectedRow, registerForm.registers);
            }

            // The list never gets shorter here, because at least as many signals are inserted as
            // removed. Adding rows is therefore enough.
            HandleDgv.AddRowAndRefresh(view.dataGridView1, view.Data);
        }

        internal static void DeleteRegister(IOMonitorView view)
        {
            if (view.MonitorApi == null) { throw new Exception(Lang.Tr("Api接口未初始化")); }

            int selectedRow = Common.GetSelectedRow(view.dataGridView1);

            // Only a row that holds a signal is removed. Selecting the spare last row does
            // nothing.
            if (selectedRow < view.Data.RegCount())
            {
                view.Data.RegRemoveAt(selectedRow);
            }

            HandleDgv.DeleteRowAndRefresh(view.dataGridView1, view.Data);
        }

        internal static void DeleteAllRegisters(IOMonitorView view)
        {
            if (view.MonitorApi == null) { throw new Exception(Lang.Tr("Api接口未初始化")); }

            view.Data.RegClear();
            // Leaves the grid with only the spare row. Each signal's history is discarded along
            // with its entry.
            HandleDgv.DeleteRowAndRefresh(view.dataGridView1, view.Data);
        }

        internal static void MoveUpRegister(IOMonitorView view)
        {
            if (view.MonitorApi == null) { throw new Exception(Lang.Tr("Api接口未初始化")); }

            int selectedRow = Common.GetSelectedRow(view.dataGridView1);

            // The first row cannot move up, and the spare row is excluded.
            if (selectedRow < view.Data.RegCount() && selectedRow > 0)
            {
                string temp = view.Data.GetReg(selectedRow);
                // A move is a remove followed by an insert. RegInsert builds a new entry, so the
                // moved signal's history is refilled with false levels and its earlier samples are
                // dropped.
                view.Data.RegRemoveAt(selectedRow);
                view.Data.RegInsert(selectedRow - 1 , temp);
                // The selection follows the moved signal to its new row.
                Common.SelectCell(view.dataGridView1, new System.Drawing.Point(0 , selectedRow - 1));
            }

            // A move leaves the row count unchanged, so only the names are rewritten.
            HandleDgv.RefreshRow(view.dataGridView1, view.Data);
        }

        internal static void MoveDownRegister(IOMonitorView view)
        {
            if (view.MonitorApi == null) { throw new Exception(Lang.Tr("Api接口未初始化")); }

            int selectedRow = Common.GetSelectedRow(view.dataGridView1);

            // Excludes the last signal and the spare row, so that selectedRow + 1 stays inside the
            // list.
            if (selectedRow < view.Data.RegCount() - 1)
            {
                string temp = view.Data.GetReg(selectedRow);
                view.Data.RegRemoveAt(selectedRow);
                view.Data.RegInsert(selectedRow + 1, temp);
                Common.SelectCell(view.dataGridView1, new System.Drawing.Point(0, selectedRow + 1));
            }

            HandleDgv.RefreshRow(view.dataGridView1, view.Data);
        }

        internal static void TopperRegister(IOMonitorView view)
        {
            if (view.MonitorApi == null) { throw new Exception(Lang.Tr("Api接口未初始化")); }

            int selectedRow = Common.GetSelectedRow(view.dataGridView1);

            if (selectedRow < view.Data.RegCount())
            {
                string temp = view.Data.GetReg(selectedRow);
                view.Data.RegRemoveAt(selectedRow);
                view.Data.RegInsert(0 , temp);
                Common.SelectCell(view.dataGridView1, new System.Drawing.Point(0, 0));
            }

            HandleDgv.RefreshRow(view.dataGridView1, view.Data);
        }

        internal static void BottomRegister(IOMonitorView view)
        {
            if (view.MonitorApi == null) { throw new Exception(Lang.Tr("Api接口未初始化")); }

            int selectedRow = Common.GetSelectedRow(view.dataGridView1);

            if (selectedRow < view.Data.RegCount())
            {
                string temp = view.Data.GetReg(selectedRow);
                view.Data.RegRemoveAt(selectedRow);
                // After the removal, RegCount() is one less, so inserting at it appends. The
                // selection then goes to that last index.
                view.Data.RegInsert(view.Data.RegCount(), temp);
                Common.SelectCell(view.dataGridView1, new System.Drawing.Point(0, view.Data.RegCount() - 1));
            }

            HandleDgv.RefreshRow(view.dataGridView1, view.Data);
        }

        internal static void RefreshRegLvl(IOMonitorView view)
        {
            if (view.MonitorApi == null) { throw new Exception(Lang.Tr("Api接口未初始化")); }
            // Takes one sample of every signal's level.
            view.Data.SetRegLvl(view);
        }

        internal static void ClearHis(IOMonitorView view)
        {
            if (view.MonitorApi == null) { throw new Exception(Lang.Tr("Api接口未初始化")); }
            view.Data.ClearHis(view);
        }

        internal static void NotRegLvl(IOMonitorView view,DataGridViewCellEventArgs e)
        {
            if (view.MonitorApi == null) { throw new Exception(Lang.Tr("Api接口未初始化")); }

            // Level writes are sent only while monitoring is on.
            if (!view.IsMonitor) return;

            // Header cells and the spare empty row map to no signal.
            if (e.RowIndex < 0 || e.RowIndex >= view.Data.RegCount()) return;

            string reg = view.Data.GetReg(e.RowIndex);
            // The value written is the inverse of the last recorded level, not of a fresh read. A
            // signal with no samples counts as false, so true is written. The recorded history
            // changes only at the next SetRegLvl.
            bool lvl = view.Data.GetLastRegLvl(e.RowIndex);
            view.MonitorApi.SetRegLvl(reg, !lvl);
        }
        #endregion
    }
}
