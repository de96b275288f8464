/*
 * Keeps the DataGridView of an IOMonitorView in step with its MonitorData and takes over the
 * painting of its cells. Column 0 holds signal names and the other columns are fixed-width
 * waveform cells. Row i shows register i, and one spare empty row follows the last register.
 * Painting is delegated layer by layer to Painting.
 */
using System.Windows.Forms;
using System.Drawing;
using UIPlugins.IOMonitor.Model;
using UIPlugins.IOMonitor.View;

namespace UIPlugins.IOMonitor.Control
{
    class HandleDgv
    {
        #region 常量
        /// <summary>
        /// Width set aside for the name column when counting how many waveform columns fit.
        /// </summary>
        private const int RegisterCellWidth = 80;
        private const int WaveformCellWidth = 50;
        #endregion
        #region 内部方法

        internal static void Resize(IOMonitorView view)
        {
            int currentWidth = view.Width;
            // Waveform columns that fit beside the name column, plus one partial column. Example:
            // a view 580 wide gives (580 - 80) / 50 + 1 = 11 waveform columns, so 12 columns in
            // total.
            int maxCount = (view.Width - RegisterCellWidth) / WaveformCellWidth + 1;
            int currentCount = view.dataGridView1.Columns.Count - 1;

            // Setting ColumnCount adds or drops columns at the end. Only the added columns are
            // styled below, so shrinking needs no further step.
            view.dataGridView1.ColumnCount = maxCount + 1;

            if (maxCount > currentCount)
            {
                for (int i = currentCount; i < maxCount; i++)
                {
                    view.dataGridView1.Columns[i+1].Width = WaveformCellWidth;
                    view.dataGridView1.Columns[i + 1].ReadOnly = true;
                    view.dataGridView1.Columns[i + 1].Resizable = DataGridViewTriState.False;
                    view.dataGridView1.Columns[i + 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                    view.dataGridView1.Columns[i + 1].DefaultCellStyle.SelectionBackColor = Color.Blue;
                    view.dataGridView1.Columns[i + 1].DefaultCellStyle.SelectionForeColor = Color.Black;
                }
            }
        }

        /// <summary>
        /// Writes register i's name into column 0 of row i. The grid must already have at least
        /// RegCount rows.
        /// </summary>
        internal static void RefreshRow(DataGridView dgv, MonitorData monitorData)
        {
            int RCount = monitorData.RegCount();

            for (int i = 0; i < RCount; i++)
            {
                dgv.Rows[i].Cells[0].Value = monitorData.GetReg(i);
            }
        }

        internal static void AddRowAndRefresh(DataGridView dgv , MonitorData monitorData)
        {
            int RCount = monitorData.RegCount();

            // The inclusive bound brings the grid to RegCount + 1 rows, which leaves the spare
            // row. Example: 1 row and 3 registers adds 3 rows, giving 4.
            for (int i = dgv.RowCount; i <= RCount; i++)
            {
                int rowIndex = dgv.Rows.Add();
                dgv.Rows[rowIndex].Resizable = DataGridViewTriState.False;
            }

            RefreshRow(dgv, monitorData);
        }

        internal static void DeleteRowAndRefresh(DataGridView dgv, MonitorData monitorData)
        {
            int RCount = monitorData.RegCount();

            // Removes rows from the top until RegCount + 1 remain. RefreshRow then rewrites every
            // name, so it does not matter which rows went. Example: 5 rows and 2 registers removes
            // 2 rows.
            for(int i = dgv.RowCount - 1; i > RCount; i--)
            {
                dgv.Rows.RemoveAt(0);
            }

            RefreshRow(dgv, monitorData);
        }

        internal static void CellPainting(IOMonitorView view , DataGridViewCellPaintingEventArgs e)
        {
            Graphics g = e.Graphics;
            // The first shown cell is the frozen name column of the first scrolled row (Mono never
            // sets FirstDisplayedCell). Nothing is drawn until the grid shows a row.
            int firstRow = view.dataGridView1.FirstDisplayedScrollingRowIndex;
            if (firstRow < 0) return;
            if (e.RowIndex < firstRow) return;
            // Cells skipped by these returns keep the grid's default painting, because Handled
            // stays false for them. This covers the headers with index -1.
            if (e.ColumnIndex < 0) return;

            //NOTE: 背景都用白色填充
            g.FillRectangle(Brushes.White, e.CellBounds);
            //NOTE: 绘制颜色
            Painting.DrawBackgroundColor(view, e);
            //NOTE: 绘制边界
            Painting.DrawBorder(view, e);
            //NOTE: 绘制阶梯波形
            Painting.DrawWaveform(view, e);
            //NOTE: 绘制头文本
            Painting.DrawHeadText(view, e);
            //NOTE: 绘制单元文本
            Painting.DrawCellValue(view, e);
            // Each layer above draws over the previous one. Setting Handled stops the grid from
            // painting the cell again over them.
            e.Handled = true;
        }
        #endregion
    }
}
