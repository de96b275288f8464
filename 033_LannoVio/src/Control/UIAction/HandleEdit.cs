using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LannoVio.Model;
using LannoVio.SFC;

namespace LannoVio.Control.UIAction
{
    /// <summary>Copy, paste, cut, undo and redo of the chart.</summary>
    class HandleEdit
    {
        /// <summary>The copied primitives, relative to the top-left selected cell.</summary>
        static Dictionary<Point, Primitive> clipboard;

        static List<Point> SelectedCells(DataGridView dgv) => dgv.SelectedCells.Cast<DataGridViewCell>().Select(c => new Point(c.ColumnIndex, c.RowIndex)).ToList();

        /// <summary>Copies the selected primitives; a step whose ladder the host does not allow to copy stops the copy.</summary>
        internal static bool Copy(DataGridView dgv, SFCBlock sfcBlock)
        {
            var cells = SelectedCells(dgv).Where(p => sfcBlock.PrimitiveTree.PrimitiveDic.ContainsKey(p)).ToList();
            if (cells.Count == 0) return false;
            foreach (var p in cells)
                if (sfcBlock.PrimitiveTree.PrimitiveDic[p] is GraphicsNode n && !(n is NodeJump) && !(n is NodeEnd)
                    && !sfcBlock.IsCopyAllowed(PrimitiveTree.GetTag(n)))
                    return false;
            int x0 = cells.Min(p => p.X), y0 = cells.Min(p => p.Y);
            var copy = cells.ToDictionary(p => new Point(p.X - x0, p.Y - y0), p => sfcBlock.PrimitiveTree.PrimitiveDic[p]);
            Util.DeepCopy(copy, out clipboard);
            return false;
        }

        /// <summary>
        /// Pastes at the current cell. Steps get new numbers and the host copies their ladder
        /// (RequestCopyLadModule with the old tag). Nothing is pasted over an occupied cell or past column 8.
        /// </summary>
        internal static bool Paste(DataGridView dgv, SFCBlock sfcBlock)
        {
            if (clipboard == null || dgv.CurrentCell == null) return false;
            Point at = new Point(dgv.CurrentCell.ColumnIndex, dgv.CurrentCell.RowIndex);
            var dic = sfcBlock.PrimitiveTree.PrimitiveDic;
            var targets = clipboard.Keys.Select(p => new Point(p.X + at.X, p.Y + at.Y)).ToList();
            if (targets.Any(p => dic.ContainsKey(p) || p.X >= dgv.ColumnCount)) return false;
            Util.DeepCopy(clipboard, out Dictionary<Point, Primitive> items);
            foreach (var kv in items)
            {
                if (kv.Value is GraphicsNode n && (n is NodeStart || n is NodeCommon || n is NodeCondition))
                {
                    string oldTag = PrimitiveTree.GetTag(n);
                    n.Num = sfcBlock.GetNodeNum(!(n is NodeCondition));
                    sfcBlock.RequestCopyLadModule(oldTag + "," + PrimitiveTree.GetTag(n), out string _);
                }
                dic[new Point(kv.Key.X + at.X, kv.Key.Y + at.Y)] = kv.Value;
            }
            while (dgv.RowCount <= targets.Max(p => p.Y)) dgv.RowCount++;
            dgv.Invalidate();
            return true;
        }

        /// <summary>Copies, then deletes the selection.</summary>
        internal static bool Shear(DataGridView dgv, SFCBlock sfcBlock)
        {
            Copy(dgv, sfcBlock);
            if (clipboard == null) return false;
            return HandlePrimitive.DeletePrimitive(dgv, sfcBlock);
        }

        internal static bool Undo(SFCBlock sfcBlock)
        {
            sfcBlock.OperateHistory.Undo(out Dictionary<Point, Primitive> dic);
            if (dic == null) return false;
            sfcBlock.PrimitiveTree.PrimitiveDic = dic;
            return false;
        }

        internal static bool Redo(SFCBlock sfcBlock)
        {
            sfcBlock.OperateHistory.Redo(out Dictionary<Point, Primitive> dic);
            if (dic == null) return false;
            sfcBlock.PrimitiveTree.PrimitiveDic = dic;
            return false;
        }
    }
}
