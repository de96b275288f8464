using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace PeltaRo.App
{
    /// <summary>
    /// A drawn block that can show a tooltip.
    /// </summary>
    public interface IToolTipTextBlock
    {
        bool ShowToolTip { get; }

        string ToolTipText { get; }
    }

    /// <summary>
    /// Marks a draw in progress: entered on construction, left by LeaveException.
    /// </summary>
    public class semaphore
    {
        public bool Entered { get; private set; }

        public semaphore(bool entered)
        {
            Entered = entered;
        }

        public void LeaveException()
        {
            Entered = false;
        }
    }

    /// <summary>
    /// The kinds of cell of the ladder grid.
    /// </summary>
    public enum CellType
    {
        Normal,
        RedDocType0,
        RedDocType1,
        RedDocType2,
        RedDocType3,
        CommentRow,
        InstNameRow,
    }

    public enum RowStatus
    {
        Normal,
        PouVarRow,
    }

    /// <summary>
    /// The tag of a POU's cells and rows in the ladder grid.
    /// </summary>
    public class PouNode
    {
        public int RowIndex;

        public int? PoutType;

        public CellType CellType;

        public RowStatus RowType;
    }

    public static class Configs
    {
        /// <summary>The height of one text line of the ladder grid.</summary>
        public static int LineHeight = 20;
    }

    /// <summary>
    /// Reads the tags the ladder grid keeps on its cells and rows.
    /// </summary>
    public static class TextProvider
    {
        public static readonly StringFormat defaultTextFormat = new StringFormat();

        public static object GetTag(DataGridViewCell cell)
        {
            return cell.Tag;
        }

        public static object GetTag(DataGridViewRow row)
        {
            return row.Tag;
        }

        public static object GetTag(DataGridViewRow row, DataGridViewColumn column)
        {
            return row.Cells[column.Index].Tag;
        }

        public static PouNode NameTag(object tag)
        {
            return tag as PouNode ?? new PouNode();
        }

        public static int GetCellType(DataGridViewCell cell)
        {
            return (int)NameTag(cell.Tag).CellType;
        }

        public static RowStatus GetRowType(DataGridViewRow row)
        {
            return NameTag(row.Tag).RowType;
        }
    }

    public static class GridControls
    {
        public static void InvalidateCells(DataGridView grid, int rowIndex, int columnIndex)
        {
            grid.InvalidateCell(columnIndex, rowIndex);
        }

        public static void InvalidateCellsSelected(DataGridView grid, int rowIndex)
        {
            grid.InvalidateRow(rowIndex);
        }
    }

    public static class StringHelper
    {
        /// <summary>
        /// Splits the text into the lines that fit the width (the second line trimmed with "..."
        /// when more would follow); allSize is the size of the lines together.
        /// </summary>
        public static string[] SplitLine(string text, Font font, float width, out Rectangle allSize)
        {
            text = text ?? string.Empty;
            using (var bmp = new Bitmap(1, 1))
            using (var g = Graphics.FromImage(bmp))
            {
                int cut = text.Length;
                while (cut > 1 && g.MeasureString(text.Substring(0, cut), font).Width > width)
                {
                    cut--;
                }
                string[] lines;
                if (cut >= text.Length)
                {
                    lines = new[] { text };
                }
                else
                {
                    string rest = text.Substring(cut);
                    int restCut = rest.Length;
                    while (restCut > 0 && g.MeasureString(rest.Substring(0, restCut) + "...", font).Width > width)
                    {
                        restCut--;
                    }
                    lines = new[] { text.Substring(0, cut), restCut < rest.Length ? rest.Substring(0, restCut) + "..." : rest };
                }
                allSize = new Rectangle(0, 0, (int)Math.Ceiling(width), font.Height * lines.Length);
                return lines;
            }
        }

        /// <summary>
        /// The byte count of the text in the system's code page.
        /// </summary>
        public static int GetByteCount(string text)
        {
            return Encoding.Default.GetByteCount(text ?? string.Empty);
        }
    }
}
