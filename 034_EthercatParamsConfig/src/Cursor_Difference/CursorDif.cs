/*
 * Shows the current oscilloscope cursor readings in three lists (time, X and Y), with one column
 * per cursor followed by the difference between every pair of cursors. InitAxis splits the cursors
 * by type and builds the column headers. RefreshUI then fills rows whose cell order must match
 * those headers, so it relies on InitAxis having run first. Incoming values are transposed so that
 * each row is one channel or axis and each column one cursor, and the pairwise differences are
 * appended in header order. Clicking a raw cursor cell opens an overlaid text box, and leaving
 * that box sends the cursor key and the typed number to ChangeCursor.
 */
using EthercatParamsConfig.Oscilloscope;
using EthercatParamsConfig;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Cursor_Difference
{
    public partial class CursorDif : Form
    {
        //不同类型的坐标轴的实时数据
        private List<SignalCursor> m_XAxis;
        /// <summary>
        /// X and Y cursors kept from the last InitAxis; their counts decide which clicked columns
        /// are editable raw values rather than differences.
        /// </summary>
        private List<SignalCursor> m_YAxis;
        /// <summary>
        /// Chooses between Y-T and X-Y layouts for row labels, columns and whether the time list is
        /// used.
        /// </summary>
        private OscilloscopeType m_osctype;
        /// <summary>
        /// Raised from textBox1_Leave with the key stored in cursorName and the parsed value; it
        /// stays unset unless a subscriber assigns it.
        /// </summary>
        public System.Action<string, double> ChangeCursor;
        /// <summary>
        /// Set by a cell click and read when the edit box loses focus. For the time list it is the
        /// cursor column header; for the Y list it is header plus ";" plus the axis number.
        /// </summary>
        private string cursorName;
        //坐标轴的名字
        List<string> m_XAxisName = new List<string>();
        /// <summary>
        /// Rebuilt by RefreshAxisName on every refresh and indexed by row in the update methods, so
        /// each list needs at least as many entries as there are data rows.
        /// </summary>
        List<string> m_YAxisName = new List<string>();
        /// <param name="axises">需要的实时数据</param>
        /// <param name="osctype">需要显示的曲线圖类型</param>
        /// <param name="cursorVal">光标变化后的数据</param>
        /// <param name="regVarsName">光标图所需要进行的数据量</param>
        public CursorDif(MultiCursors axises, OscilloscopeType osctype, CursorVals cursorVal, OscilloscopeItems regVarsName)
        {
            // Controls must exist before InitAxis clears and fills the lists.
            InitializeComponent();
            //1.初始化一些变量，受光标变化的数据
            InitAxis(axises, osctype);
            //2.初始化受光标变化实时数据列表
            if (cursorVal != null)
                RefreshUI(cursorVal, regVarsName);
        }
        /// <summary>
        /// 初始化软件需要的一些变量，受光标变化的数据
        /// </summary>
        /// <param name="axises">需要的实时数据</param>
        /// <param name="osctype">需要显示的曲线圖类型</param>
        public void InitAxis(MultiCursors axises, OscilloscopeType osctype)
        {
            m_osctype = osctype;
            // The time list is only meaningful for Y-T charts; X-Y hides it.
            lvTime.Visible = m_osctype == OscilloscopeType.Yt ? true : false;

            //3.受光标变化的曲线图展现
            m_XAxis = GetAxisList(CursorType.X, axises);
            m_YAxis = GetAxisList(CursorType.Y, axises);
            //通过上面数据的改变重新设置ListView
            InitListView();
        }
        /// <summary>
        /// 获取需要的Axies的变化数据
        /// </summary>
        /// <param name="value"></param>
        /// <param name="axises"></param>
        /// <returns></returns>
        private List<SignalCursor> GetAxisList(CursorType value, MultiCursors axises)
        {
            // Keeps the cursors' original order, which fixes both the column order and the
            // direction of every difference.
            return axises.FindAll(item => item.CursorType == value);
        }
        /// <summary>
        /// 初始化抬头栏信息
        /// </summary>
        private void InitListView()
        {
            // ListView.Clear drops columns as well as rows, so calling InitAxis again fully
            // rebuilds the headers.
            lvXAxes.Clear();
            lvYAxes.Clear();
            lvTime.Clear();

            // GetTurnColumns returns null for an empty list, so this check also guards the ForEach
            // below.
            if (m_YAxis.Count != 0)
            {
                // For cursors A, B, C this yields A, B, C, B-A, C-B, C-A after the leading label
                // column.
                List<string> columnsY = GetTurnColumns(m_YAxis);
                lvYAxes.Columns.Add("Y-Axis", 90, HorizontalAlignment.Left);
                columnsY.ForEach(item => lvYAxes.Columns.Add(item, 80, HorizontalAlignment.Left));
            }

            if (m_XAxis.Count != 0)
            {
                List<string> columnsY = GetTurnColumns(m_XAxis);
                //X-Y图
                if (m_osctype == OscilloscopeType.Xy)
                {
                    // In X-Y mode the X list mirrors the Y list, with rows labelled Axis, Axis(1)
                    // and so on.
                    lvXAxes.Columns.Add("X-Axis", 90, HorizontalAlignment.Left);
                    columnsY.ForEach(item => lvXAxes.Columns.Add(item, 80, HorizontalAlignment.Left));
                }
                //Y-T图
                else
                {
                    // In Y-T mode X rows are channels named by address, and the time list shares
                    // the same cursor columns so the columns line up across both lists.
                    lvXAxes.Columns.Add("Channel", 90, HorizontalAlignment.Left);
                    lvTime.Columns.Add("StatusTime", 90, HorizontalAlignment.Left);
                    //Y-T图
                    columnsY.ForEach(item =>
                    {
                        lvXAxes.Columns.Add(item, 90, HorizontalAlignment.Left);
                        lvTime.Columns.Add(item, 90, HorizontalAlignment.Left);
                    });
                }
            }
        }
        /// <summary>
        /// 更新Y轴列表信息
        /// </summary>
        /// <param name="dataList"></param>
        private void Updata_lvYAxes(List<List<double>> dataList)
        {
            // An empty input leaves the previous rows on screen instead of clearing them.
            if (dataList.Count == 0)
                return;
            lvYAxes.Items.Clear();
            for (int i = 0; i < dataList.Count; i++)
            {
                //1.Y1、Y2、Y3的对应关系
                //lvi的对象有曲线ID和具体差值
                ListViewItem lvi = new ListViewItem()
                {
                    Checked = true,
                    Text = m_osctype == OscilloscopeType.Xy ? "Axis" + (i == 0 ? "" : "(" + i + ")") : m_YAxisName[i],
                };

                //2.受光标变化的数据定夺
                List<double> temp = GetTurnValue(dataList[i]);

                //3.差值数据存储
                temp.ForEach(item =>
                {
                    lvi.SubItems.Add(item.ToString());
                });
                lvYAxes.Items.Add(lvi);
            }
        }
        /// <summary>
        /// 更新X轴的列表信息
        /// </summary>
        /// <param name="dataList"></param>
        private void Updata_lvXAxes(List<List<double>> dataList)
        {
            if (dataList.Count == 0)
                return;

            lvXAxes.Items.Clear();
            for (int i = 0; i < dataList.Count; i++)
            {
                ListViewItem lvi = new ListViewItem()
                {
                    Text = m_osctype == OscilloscopeType.Xy ? "Axis" + (i == 0 ? "" : "(" + i + ")") : m_XAxisName[i],
                };
                List<double> temp = GetTurnValue(dataList[i]);
                temp.ForEach(item =>
                {
                    lvi.SubItems.Add(item.ToString());
                });
                lvXAxes.Items.Add(lvi);
            }
        }
        /// <summary>
        /// 更新时间信息Y-T图会使用到
        /// </summary>
        /// <param name="datatimeList"></param>
        private void Updata_lvTime(List<List<DateTime>> datatimeList)
        {
            // Row 0 feeds the absolute time row and row 1 the chart time row, so the input needs
            // at least two time rows.
            if (datatimeList.Count == 0)
                return;
            lvTime.Items.Clear();
            ListViewItem lviA = new ListViewItem()
            {
                Text = "Absolute Position",
            };
            ListViewItem lviC = new ListViewItem()
            {
                Text = "Chart Position",
            };
            // Raw times are shown as strings; the difference cells hold elapsed seconds with an
            // "s" suffix.
            GetTurnValue(datatimeList[0], "hh:mm:ss:fff").ForEach(item =>
            {
                lviA.SubItems.Add(item.ToString());
            });
            // Shown as minutes:seconds:milliseconds, the format SetTextBoxTime expects when this
            // row is edited.
            GetTurnValue(datatimeList[1], "mm:ss:fff").ForEach(item =>
            {
                lviC.SubItems.Add(item.ToString());
            });
            lvTime.Items.Add(lviA);
            lvTime.Items.Add(lviC);
        }
        /// <summary>
        /// 更新UI列表
        /// </summary>
        /// <param name="cursorVal">光标变化的数据</param>
        public void RefreshUI(CursorVals cursorVal, OscilloscopeItems regVarsName)
        {
            // Returns before RefreshAxisName, so the name lists keep their previous contents.
            if (cursorVal == null)
                return;

            //1.取得光标变化X轴与Y轴的数据
            List<CursorVal> AxisYVal = cursorVal.FindAll(item => item.Cursortype == CursorType.Y);
            List<CursorVal> AxisXVal = cursorVal.FindAll(item => item.Cursortype == CursorType.X);

            //2.取得X轴Y轴名称
            RefreshAxisName(regVarsName);

            //4.更新 X 轴的数据
            Updata_lvXAxes(AxisDataChange(AxisXVal));
            //5.更新 Y 轴的数据
            Updata_lvYAxes(AxisDataChange(AxisYVal));
            //6.更新时间信息
            if (m_osctype == OscilloscopeType.Yt)
                Updata_lvTime(AxisDataTimeChange(AxisXVal));
        }
        /// <summary>
        /// 刷新坐标轴名字信息
        /// </summary>
        /// <param name="regVarsName"></param>
        private void RefreshAxisName(OscilloscopeItems regVarsName)
        {
            m_XAxisName.Clear();
            m_YAxisName.Clear();
            if (m_osctype == OscilloscopeType.Yt)
            {
                // In Y-T mode each register gives one X channel name and one Y label.
                for (int i = 0; i < regVarsName.Count; i += 1)
                {
                    m_XAxisName.Add(regVarsName[i].Addr);
                    m_YAxisName.Add("Axis" + (i == 0 ? "" : "(" + i + ")"));
                }
            }
            else
            {
                // X-Y mode reads the registers in pairs: regVarsName[i++] takes the next item and
                // the loop's own increment skips past it. Items 0,1 give X and Y names for axis 0,
                // items 2,3 for axis 1.
                lvTime.Visible = false;
                for (int i = 0; i < regVarsName.Count; i++)
                {
                    m_XAxisName.Add(regVarsName[i].Addr);
                    m_YAxisName.Add(regVarsName[i++].Addr);
                }
            }
        }
        /// <summary>
        /// 更新时间信息类型
        /// </summary>
        private List<List<DateTime>> AxisDataTimeChange(List<CursorVal> cursorVals)
        {
            List<List<DateTime>> ret = new List<List<DateTime>>();
            if (cursorVals.Count == 0)
                return ret;
            // Transposes the data: row i holds the i-th timestamp of every cursor, in cursor
            // order. Every cursor is expected to have at least as many times as the first one.
            for (int i = 0; i < cursorVals[0].Time.Count; i++)
            {
                List<DateTime> data = new List<DateTime>();
                cursorVals.ForEach(item => data.Add(item.Time[i]));
                ret.Add(data);
            }
            return ret;
        }
        /// <summary>
        /// 数据变化
        /// </summary>
        /// <param name="cursorVals">原始数据</param>
        /// <returns></returns>
        private List<List<double>> AxisDataChange(List<CursorVal> cursorVals)
        {
            List<List<double>> ret = new List<List<double>>();
            if (cursorVals.Count == 0)
                return ret;
            // Same transpose for values. With cursors holding [a0,a1] and [b0,b1], the rows are
            // [a0,b0] and [a1,b1].
            for (int i = 0; i < cursorVals[0].Val.Count; i++)
            {
                List<double> data = new List<double>();
                cursorVals.ForEach(item => data.Add(item.Val[i]));
                ret.Add(data);
            }
            return ret;
        }
        /// <summary>
        /// 获取列表标题栏
        /// </summary>
        /// <param name="temp"></param>
        /// <returns></returns>
        private List<string> GetTurnColumns(List<SignalCursor> temp)
        {
            List<string> columnsName = new List<string>();
            // Produces len + len*(len-1)/2 names, grouping each difference by the distance between
            // the two cursors.
            int index = 1, len = temp.Count;
            if (len == 0)
                return null;

            temp.ForEach(item => columnsName.Add(item.CursorName));
            // Outer index is the gap between cursors and j the earlier cursor, so the name order
            // matches GetTurnValue exactly.
            for (; index < len; index++)
                for (int j = 0; j < (len - index); j++)
                    columnsName.Add(temp[index + j].CursorName + "-" + temp[j].CursorName);
            return columnsName;
        }
        /// <summary>
        /// 获取值信息（受光标变动）
        /// </summary>
        /// <param name="values"></param>
        /// <returns></returns>
        private List<double> GetTurnValue(List<double> values)
        {
            // Appends to the caller's list in place rather than to a copy; the reads below stay
            // within the first len items, so no computed difference feeds a later one.
            List<double> temp = values;
            int index = 1, len = temp.Count;
            if (len == 0)
                return null;
            while (index != len)
            {
                // For values 1, 4, 9 this appends 3, 5, 8, giving 1, 4, 9, 3, 5, 8.
                for (int j = 0; j < (len - index); j++)
                    temp.Add(temp[index + j] - temp[j]);
                index++;
            }
            return temp;
        }
        /// <summary>
        /// 获取时间数据（受Chart Position光标变动）
        /// </summary>
        /// <param name="values"></param>
        /// <param name="timestr"></param>
        /// <returns></returns>
        private List<string> GetTurnValue(List<DateTime> values, string timestr)
        {
            List<string> temp = new List<string>();
            values.ForEach(item => temp.Add(item.ToString(timestr)));
            int index = 1, len = temp.Count;
            if (len == 0)
                return null;
            while (index != len)
            {
                for (int j = 0; j < (len - index); j++)
                {
                    // Differences use the DateTime values, not the formatted strings, so the
                    // format string does not affect precision.
                    TimeSpan time = values[index + j] - values[j];
                    temp.Add(time.TotalSeconds.ToString() + "s");
                }
                index++;
            }
            return temp;
        }

        #region 窗口UI管理
        private void toolBtnTime_Click(object sender, EventArgs e)
        {
            lvTime.Visible = !lvTime.Visible;
        }
        private void toolBtnXaxes_Click(object sender, EventArgs e)
        {
            lvXAxes.Visible = !lvXAxes.Visible;
        }
        private void toolBtnYAxes_Click(object sender, EventArgs e)
        {
            lvYAxes.Visible = !lvYAxes.Visible;
        }
        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets only digits, backspace (code 8), minus and decimal point through; any other key
            // is swallowed.
            if (!(char.IsNumber(e.KeyChar) || (e.KeyChar == 8) || (e.KeyChar == '-') || (e.KeyChar == '.')))
                e.Handled = true;
            else
                e.Handled = false;
        }
        private void textBox1_Leave(object sender, EventArgs e)
        {
            double value;
            // Text that does not parse is dropped quietly, and the box is still hidden.
            if (double.TryParse(textBox1.Text, out value))
            {
                if (ChangeCursor != null)
                    ChangeCursor(cursorName, value);
            }
            textBox1.Visible = false;
        }
        private void lvTime_MouseDown(object sender, MouseEventArgs e)
        {
            // Any mouse press on a list closes an open edit box without committing it; committing
            // only happens on Leave.
            textBox1.Visible = false;
        }
        private void lvXAxes_MouseDown(object sender, MouseEventArgs e)
        {
            textBox1.Visible = false;
        }
        private void lvYAxes_MouseDown(object sender, MouseEventArgs e)
        {
            textBox1.Visible = false;
        }
        private void lvTime_MouseClick(object sender, MouseEventArgs e)
        {
            if (lvTime.SelectedItems.Count > 0)
            {
                ListViewItem lvi = lvTime.SelectedItems[0];
                int index = GetListViewItemSelectedRowIndex(e.X, lvi);
                // Index 1 to m_XAxis.Count covers only the raw cursor columns, so difference cells
                // and the absolute row cannot be edited.
                if (index > 0 && index <= m_XAxis.Count && lvi.Text == "Chart Position")
                {
                    cursorName = lvTime.Columns[index].Text;
                    // The cell shows minutes:seconds:milliseconds, but the box is filled with
                    // plain seconds.
                    SetTextBoxTime(lvi.SubItems[index].Text);
                    // The text box sits directly on the form, so the cell position is shifted by
                    // the list's offset in its panel and by the tool strip's bottom edge.
                    textBox1.Location = new System.Drawing.Point(lvi.SubItems[index].Bounds.Location.X + 3 + lvTime.Bounds.Left
                        , lvi.SubItems[index].Bounds.Location.Y + lvTime.Bounds.Top + toolStrip1.Bottom);
                    textBox1.Visible = true;
                    textBox1.Focus();
                    textBox1.Width = lvi.GetSubItemAt(e.X, e.Y).Bounds.Width;
                    textBox1.BringToFront();
                }
            }
        }
        private void lvYAxes_MouseClick(object sender, MouseEventArgs e)
        {
            if (lvYAxes.SelectedItems.Count > 0)
            {
                ListViewItem lvi = lvYAxes.SelectedItems[0];
                int index = GetListViewItemSelectedRowIndex(e.X, lvi);
                // Only raw cursor columns on rows whose label contains "Axis" can be edited.
                if (index > 0 && index <= m_YAxis.Count && lvi.Text.Contains("Axis"))
                {
                    //通过光标Name区分修改哪一个轴的
                    int axisNo;
                    // "Axis(3)" gives axis 3, and a plain "Axis" falls back to axis 0.
                    System.Text.RegularExpressions.Regex regNo = new System.Text.RegularExpressions.Regex(@"Axis\((\d+)\)");
                    System.Text.RegularExpressions.Match match = regNo.Match(lvi.Text);
                    if (match.Success)
                        axisNo = int.Parse(match.Groups[1].Value);
                    else
                        axisNo = 0;
                    cursorName = lvYAxes.Columns[index].Text + ";" + axisNo.ToString();
                    // Y values are edited as shown, without any time conversion.
                    textBox1.Text = lvi.SubItems[index].Text;
                    textBox1.Location = new System.Drawing.Point(lvi.SubItems[index].Bounds.Location.X + 3 + lvYAxes.Bounds.Left
                        , lvi.SubItems[index].Bounds.Location.Y + lvYAxes.Bounds.Top + toolStrip1.Bottom);
                    textBox1.Visible = true;
                    textBox1.Focus();
                    textBox1.Width = lvi.GetSubItemAt(e.X, e.Y).Bounds.Width;
                    textBox1.BringToFront();
                }
            }
        }
        // Convert time(00:00:130) to second
        private void SetTextBoxTime(string time)
        {
            // 0 --- minute, 1 --- second, 2--- millisecond
            string[] otime = time.Split(':');
            // Example: "01:02:130" becomes 60 + 2 + 0.13 = 62.13 seconds. It needs at least three
            // numeric parts separated by colons.
            double nTime = double.Parse(otime[0]) * 60.0 + double.Parse(otime[1]) + double.Parse(otime[2]) / 1000.0;
            textBox1.Text = nTime.ToString();
        }
        //Get Seleted row index
        private int GetListViewItemSelectedRowIndex(int MouseXPos, ListViewItem lvi)
        {
            // Starts at 1 to skip the row label and returns the first sub-item whose horizontal
            // span strictly contains the mouse X. It returns -1 when no span matches, including a
            // click exactly on a border.
            for (int i = 1; i < lvi.SubItems.Count; i++)
            {
                Rectangle rt = lvi.SubItems[i].Bounds;
                int MaxX = rt.Left;
                int MinX = lvi.SubItems[i].Bounds.Right;
                if (MouseXPos > MaxX && MouseXPos < MinX)
                    return i;
            }
            return -1;
        }
        #endregion
    }
}
