/*
 * Shows oscilloscope captures on a ZedGraph chart and runs them from a toolbar. Start and stop are
 * passed to the host through events. Incoming sample blocks arrive through RefreshChart, which
 * appends them to per-channel point lists in m_oscInfo, scrolls the X window and rescales the Y
 * axes. Cursors and trigger lines are drawn over the chart through the chart's DrawCursor event,
 * and cursor readings go back out through RefrshDif. Samples held past the display window are
 * buffered, written on the thread pool to numbered files in the osccache folder, and joined again
 * for CSV export. RefreshPane must run before data arrives, because it creates the lists that
 * RefreshChart indexes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using ZedGraph;

namespace EthercatParamsConfig.Oscilloscope.Chart
{
    //详细范例   http://www.zedgraph.org/wiki/index.php?title=Main_Page
    public partial class ChartConfigView : UserControl
    {
        public event Action<CursorVals> RefrshDif; //刷新光标内容 
        public event Action ImportInfos;//数据导入事件
        public event Action ExportInfos;//数据导出事件
        /// <summary>
        /// The bool result decides whether capture really begins. toolBtnStart_Click only disables
        /// the buttons and starts the timer when a subscriber returns true; with no subscriber
        /// nothing starts.
        /// </summary>
        public event Func<bool> StartTime;//示波开始事件
        public event Action StopTime;//示波停止事件
        /// <summary>
        /// Raised from ReStart when a block is flagged IsReStartShow. Returning false, or having no
        /// subscriber, stops the capture.
        /// </summary>
        public event Func<bool> ReStartTime;//枚举更改

        /// <summary>
        /// State shared by every method: targets, cursors, start and stop times, the drawn lists
        /// (RealDatalists) and the lists buffered for the cache (OverTimeDataLists). RefreshOscInfo
        /// replaces the whole object.
        /// </summary>
        OscInfo m_oscInfo = new OscInfo();

        /// <summary>
        /// 光标当前位置索引集合
        /// </summary>
        List<int> _movingIndexs = new List<int>();
        /// <summary>
        /// 触发点位置集合
        /// </summary>
        readonly Dictionary<OscilloscopeType, List<int>> m_trigPos = new Dictionary<OscilloscopeType, List<int>>();
        /// <summary>
        /// 设定时间内欠采样个数
        /// 本程序中个数控制在20个以下
        /// </summary>
        public double Oncetime = 0.00025;

        /// <summary>
        /// 显示界面固定的秒数
        /// </summary>
        const double DisplyTime = 60.0;
        /// <summary>
        /// 缓存一个文件存储数据的秒数
        /// </summary>
        const double SingleCacheTime = 10.0;
        /// <summary>
        /// 探测器共缓存总秒数
        /// </summary>
        const double CacheTotalTime = 600.0;
        /// <summary>
        /// 页面数据展示长度
        /// </summary>
        const double PerPageTime = 2.0;

        /// <summary>
        /// Bounds of the YT scrolling window in seconds. InitPaneAxis(true) resets them to 0..2,
        /// and RefreshChart moves both by the time each block covers.
        /// </summary>
        double _maxlimit = 1000, _minlimit;

        public ChartConfigView()
        {
            // The controls must exist before the pane dictionary and chart events are wired below.
            InitializeComponent();
            // Both oscilloscope types get a trigger list up front, so indexing m_trigPos by
            // Osctype in the start, trigger and drawing code always finds a key.
            m_trigPos.Add(OscilloscopeType.Xy, new List<int>());
            m_trigPos.Add(OscilloscopeType.Yt, new List<int>());
            // The chart raises DrawCursor after painting. The two handlers draw user cursors first
            // and trigger lines second, each pass working from the current pane rectangles.
            zedGraphControl1.DrawCursor += RefreshCursor;
            zedGraphControl1.DrawCursor += RefreshCursorOfTrig;
            zedGraphControl1.ContextMenuBuilder += zed_ContextMenuBuilder;
            zedGraphControl1.ExportData += zedGraphControl1_ExportData;
            zedGraphControl1.ResetScale += zedGraphControl1_ResetScale;
            // Overrides the designer's 200 ms interval, so the elapsed-time box updates every 30
            // ms.
            timer1.Interval = 30;
            m_oscInfo.Init();
        }

        #region zzform界面相关
        /// <summary>
        /// 初始化zed界面
        /// </summary>
        /// <param name="count">面板数量</param>
        private void InitZedGraph(int count, bool isInitlimit)
        {
            // Rebuilds the layout from scratch: every existing pane is dropped and count copies of
            // one template pane are stacked in a single column. Any curves have to be added again
            // afterwards (RefreshCurve).
            MasterPane myMaster = zedGraphControl1.MasterPane;
            myMaster.PaneList.Clear();
            GraphPane graphPane = new GraphPane();
            InitGraphPane(graphPane);
            for (int index = 0; index < count; index++)
            {
                // Clone gives each pane its own axes and curve list; adding the same instance
                // count times would make the panes share them.
                myMaster.Add(graphPane.Clone());
            }
            myMaster.SetLayout(zedGraphControl1.CreateGraphics(), PaneLayout.SingleColumn);
            // XY mode stops here, so its panes keep the template's default axis settings and are
            // not X-synchronised.
            if (m_oscInfo.Osctype != OscilloscopeType.Yt) return;
            InitPaneAxis(isInitlimit);
            // With stacked panes sharing one time axis, only the bottom pane shows the "/s" X
            // title.
            myMaster.PaneList[myMaster.PaneList.Count - 1].XAxis.Title.IsVisible = true;
            zedGraphControl1.IsSynchronizeXAxes = true;
            zedGraphControl1.IsShowPointValues = true;
        }

        /// <summary>
        /// Sets 10-point fonts and hides titles and borders on the template that InitZedGraph
        /// clones for every pane.
        /// </summary>
        private static void InitGraphPane(GraphPane myPane)
        {
            myPane.Title.IsVisible = false;
            myPane.XAxis.Title.IsVisible = false;
            myPane.YAxis.Title.IsVisible = false;
            myPane.XAxis.Scale.FontSpec.Size = 10;
            myPane.XAxis.Title.FontSpec.Size = 10;
            myPane.YAxis.Scale.FontSpec.Size = 10;
            myPane.YAxis.Title.FontSpec.Size = 10;
            myPane.Legend.FontSpec.Size = 10;
            myPane.XAxis.Type = AxisType.Linear;
            myPane.XAxis.Title.Text = @"/s";
            myPane.Border.IsVisible = false;
            myPane.Title.IsVisible = false;
        }

        /// <summary>
        /// 初始化面板坐标轴
        /// </summary>
        private void InitPaneAxis(bool isInitlimit)
        {
            // XY panes plot one channel against another, so the time window does not apply to
            // them.
            if (m_oscInfo.Osctype == OscilloscopeType.Xy) return;
            if (isInitlimit)
            {
                // A fresh window covers 0 to 2 s (PerPageTime). Without isInitlimit the stored
                // bounds are reapplied, which keeps the scroll position when panes are rebuilt.
                _maxlimit = PerPageTime;
                _minlimit = 0;
            }
            foreach (GraphPane m in zedGraphControl1.MasterPane.PaneList)
            {
                m.XAxis.Scale.Max = _maxlimit;
                m.XAxis.Scale.Min = _minlimit;
            }
        }

        /// <summary>
        /// 控制按钮启用与否
        /// </summary>
        /// <param name="enable"></param>
        public void EnableControls(bool enable)
        {
            // Enabling or disabling the ToolStrip covers every button and text box on it together.
            toolStrip1.Enabled = enable;
        }

        public void SetDefaultInterval(int interval)
        {
            // Zero leaves the current text unchanged, so a default of 0 never replaces what the
            // user typed.
            if (interval != 0)
            {
                toolStripTextBox1.Text = interval.ToString();
            }
        }

        public int GetInterVal()
        {
            // The box only accepts digits, Enter and Backspace, but it can still be empty or too
            // long for Int32, and Int32.Parse throws in those cases.
            return Int32.Parse(toolStripTextBox1.Text);
        }

        /// <summary>
        /// 中断示波器
        /// </summary>
        public void InterruptOsc()
        {
            // Only acts while a capture runs: Start disabled and Stop enabled. Otherwise calling
            // it does nothing.
            if (toolBtnStart.Enabled || !toolBtnStop.Enabled) return;
            toolBtnStop_Click(null, null);
        }

        public void CloseForm()
        {
            // Re-enables both buttons and empties the lists before disposing, so the shared
            // OscInfo object holds no samples after the view is gone.
            toolBtnStart.Enabled = true;
            toolBtnStop.Enabled = true;
            m_oscInfo.RealDatalists.Clear();
            m_oscInfo.OverTimeDataLists.Clear();
            Dispose();
        }
        #endregion zzform界面相关

        #region zz开始停止动作功能
        public void toolBtnStart_Click(object sender, EventArgs e)
        {
            // The trigger list for the current type is reset before the target check, so old
            // trigger lines vanish even when nothing starts.
            m_trigPos[m_oscInfo.Osctype] = new List<int>();
            // With no channels configured, nothing is cleared and no start event is raised.
            if (m_oscInfo.Targets.Count == 0) return;
            m_oscInfo.Times.Clear();
            // Times[0] is the start time used for the elapsed display and cursor timestamps, and
            // toolBtnStop_Click appends Times[1].
            m_oscInfo.Times.Add(DateTime.Now);
            toolTxtStart.Text = m_oscInfo.Times[0].TimeOfDay.ToString();
            m_oscInfo.RealDatalists.ForEach(list => list.Clear());
            m_oscInfo.OverTimeDataLists.ForEach(list => list.Clear());
            // Empties the disk cache so an export after this run holds only this run's samples.
            RemoveCacheData();
            // Only YT mode resets the window to 0..2 s. In XY mode InitPaneAxis returns at once.
            InitPaneAxis(m_oscInfo.Osctype == OscilloscopeType.Yt);

            bool started = false;
            if (StartTime != null)
            {
                started = StartTime();
            }
            if (!started) return;
            toolBtnStart.Enabled = false;
            toolBtnExport.Enabled = false;
            toolBtnImport.Enabled = false;
            // The buttons stay disabled and the timer runs until toolBtnStop_Click restores them.
            timer1.Start();
        }

        private void RemoveCacheData()
        {
            // The same folder is used by LoadCacheFiles and WriteCache. DirectoryInfo.GetFiles
            // throws DirectoryNotFoundException if it does not exist.
            string dirPath = System.IO.Path.Combine(Application.StartupPath, "ethercat", "osccache");
            DirectoryInfo di = new DirectoryInfo(dirPath);
            //获取指定文件夹中的文件信息对象
            FileInfo[] fis = di.GetFiles();
            //遍历获取到的文件信息对象
            foreach (FileInfo fp in fis)
            {
                File.Delete(fp.FullName);
            }
        }

        public void toolBtnStop_Click(object sender, EventArgs e)
        {
            // A stop without a recorded start is ignored. ReStart, RefreshTrigCursor and
            // InterruptOsc all call this handler directly with null arguments.
            if (m_oscInfo.Times.Count == 0) return;
            if (StopTime != null)
            {
                StopTime();
            }
            timer1.Stop();
            // The stop time is appended only once; later stops keep the first recorded stop time.
            if (m_oscInfo.Times.Count == 1) m_oscInfo.Times.Add(DateTime.Now);
            toolTxtStop.Text = m_oscInfo.Times[1].TimeOfDay.ToString();
            toolBtnStart.Enabled = true;
            toolBtnExport.Enabled = true;
            toolBtnImport.Enabled = true;
            // Repaints so the DrawCursor handlers draw cursors and trigger lines over the final
            // data.
            RefreshZed();
        }
        #endregion zz开始停止动作功能

        /// <summary>
        /// 持续时间
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Elapsed time since Times[0]. Duration() keeps it positive if the clock moved
            // backwards.
            toolTxtPro.Text = DateTime.Now.Subtract(m_oscInfo.Times[0]).Duration().ToString();
        }
        #region zz切分显示相关事件
        /// <summary>
        /// Toggles the layout: from one pane to one pane per used Y axis, or from several panes
        /// back to one.
        /// </summary>
        private void toolBtnShaft_Click(object sender, EventArgs e)
        {
            MasterPane myMaster = zedGraphControl1.MasterPane;
            // The first pane's plot rectangle is taken before the relayout so ConstructPoint can
            // map each cursor's old screen position onto the new panes.
            var firstrect = myMaster.PaneList[0].Chart.Rect;
            // Nothing to split when there are no channels, or when every channel shares one axis
            // and only one pane is shown.
            if (m_oscInfo.Targets.Count == 0 || (m_oscInfo.Targets.IsUniqueAxis && myMaster.PaneList.Count == 1))
                return;
            myMaster.Margin.All = 10;
            myMaster.InnerPaneGap = 0;
            // Example: three channels on two distinct axes shown in one pane become two panes;
            // from two panes the next click returns to one.
            int subPanelCount = myMaster.PaneList.Count == 1 ? m_oscInfo.Targets.UsedAxis().Count : 1;
            InitZedGraph(subPanelCount, false);
            RefreshCurve();
            // Cursor drawing is detached during the first repaint. DrawCursor indexes CursorPoint
            // by pane, and the points still match the old pane count until ConstructPoint runs.
            zedGraphControl1.DrawCursor -= RefreshCursor;
            // This repaint computes the new pane rectangles that ConstructPoint reads.
            RefreshZed();
            m_oscInfo.Cursors.ForEach(cur => cur.ConstructPoint(firstrect, zedGraphControl1.MasterPane.PaneList));
            zedGraphControl1.DrawCursor += RefreshCursor;
            RefreshZed();
        }
        #endregion zz切分显示相关事件
        #region zz 输入节点坐标事件
        private void toolStripTextBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits pass; every other key is swallowed unless it is Enter (0x0D) or Backspace
            // (0x08), which are let through again below.
            if (!Char.IsNumber(e.KeyChar))
            {
                e.Handled = true;
            }
            if (e.KeyChar == 0x0D || e.KeyChar == 0x08)
            {
                e.Handled = false;
            }
        }

        private void toolTxtPosition_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar))
            {
                e.Handled = true;
            }
            if (e.KeyChar == 0x0D || e.KeyChar == 0x08)
            {
                e.Handled = false;
            }
            // Acts on Enter with 1 to 8 digits, which keeps the value within Int32. In YT mode the
            // window becomes position to position + 2 s; in XY mode only the minimum moves.
            if (e.KeyChar != 0x0D || toolTxtPosition.TextLength == 0 || toolTxtPosition.TextLength > 8) return;
            // Example in YT: typing 5 and Enter shows 5 to 7 s on every pane.
            int position = Convert.ToInt32(toolTxtPosition.Text);
            var paneList = zedGraphControl1.MasterPane.PaneList;
            for (int i = 0; i < paneList.Count; i++)
            {
                paneList[i].XAxis.Scale.Min = position;
                if (m_oscInfo.Osctype == OscilloscopeType.Yt)
                {
                    paneList[i].XAxis.Scale.Max = position + PerPageTime; 
                }
            }
            RefreshZed();
            // Focus goes back to the chart, so mouse and wheel input act on the graph again.
            zedGraphControl1.Focus();
        }
        #endregion zz 输入节点坐标事件
        #region zz导入导出功能
        private void toolBtnImport_Click(object sender, EventArgs e)
        {
            if (ImportInfos != null)
            {
                ImportInfos();
            }
        }

        private void toolBtnExport_Click(object sender, EventArgs e)
        {
            if (ExportInfos != null)
            {
                ExportInfos();
            }
        }

        private void zedGraphControl1_ResetScale(object sender, EventArgs e)
        {
            // Y limits are recomputed from all points (showPerPageRange false) and X auto-scaling
            // is turned back on.
            AdjustYxisScaleRange(false, true);
            RefreshZed();
        }

        /// <summary>
        /// 根据原始数据大小控制自动Y轴缩放区别大小
        /// </summary>
        /// <param name="e">当前Y轴原始数据所占位数</param>
        /// <returns>计算结果</returns>
        private double GetSuitableExponential(double e)
        {
            // Maps the floored decimal exponent of the largest Y value to a padding factor.
            // Exponent -4 or lower gives 0; -3..-1 give 5; 0 gives 0.5; 1..3 give 10^(1-e), so 1,
            // 0.1 and 0.01; above 3 it gives 0.005.
            if (e < -3)
            {
                return 0L;
            }
            if (e < 0)
            {
                return 5L;
            }
            if (e < 1)
            {
                return 0.5;
            }
            if (e <= 3)
            {
                return Math.Pow(SingleCacheTime, 1 - e);
            }
            return 5.0 * Math.Pow(SingleCacheTime, -3);

        }

        /// <summary>
        /// 在一展开线界面中获取该线的最大值与最小值
        /// </summary>
        /// <param name="mypane"></param>
        /// <param name="c">当前绘图对象</param>
        /// <param name="max">当前界面最大值</param>
        /// <param name="min">当前界面最小值</param>
        /// <param name="showPerPageRange"></param>
        private void GetCurveYxisRange(GraphPane mypane, CurveItem c, out double max, out double min, bool showPerPageRange)
        {
            // Scanning the whole list would count samples that have scrolled out of view, so with
            // showPerPageRange only the last 2 s are scanned. Example: 10000 points and 8000 per
            // page start the scan at index 2000. The list must not be empty, which GetYxisRange
            // checks.
            int tmp = showPerPageRange ? (c.Points.Count > (2.0 / Oncetime) ? (int)(c.Points.Count - 2.0 / Oncetime) : 0) : 0;
            max = c.Points[tmp].Y;
            min = c.Points[tmp].Y;
            for (int index = tmp; index < c.Points.Count; index++)
            {
                if (c.Points[index].Y > max)
                    max = c.Points[index].Y;
                if (c.Points[index].Y < min)
                    min = c.Points[index].Y;
            }
        }
        /// <summary>
        /// 获取当前所有显示线的Y轴范围
        /// </summary>
        /// <param name="curves"></param>
        /// <param name="myPane">面板</param>
        /// <param name="tMax">Y轴最大值</param>
        /// <param name="tMin">Y轴最小值</param>
        /// <param name="showPerPageRange">是否滚动界面</param>
        private void GetYxisRange(List<CurveItem> curves, GraphPane myPane, out double tMax, out double tMin, bool showPerPageRange)
        {
            // These defaults stand when no curve is visible or has points.
            tMin = 0;
            tMax = 1;
            int count = 0;
            for (int i = 0; i < curves.Count; i++)
            {
                double min;
                double max;
                if (!curves[i].IsVisible || curves[i].Points.Count == 0) continue;
                GetCurveYxisRange(myPane, curves[i], out max, out min, showPerPageRange);
                // The first curve that qualifies seeds the running maximum and minimum; later
                // curves only widen them.
                if (count++ == 0)
                {
                    tMax = max;
                    tMin = min;
                }
                if (max > tMax)
                    tMax = max;
                if (min < tMin)
                {
                    tMin = min;
                }
            }
            // A zero bound is nudged off zero so Log10 below never gets 0 and the range never has
            // zero width.
            if (tMax == 0.0)
                tMax = 0.1;
            if (tMin == 0.0)
                tMin = -0.1;
            // The padded span is re-centred on the midpoint of the raw range. Example: tMax 250,
            // tMin -50 gives mid 100 and exponent 2, so factor 0.1: max2 = 275, min2 = -55, span
            // 330, giving 265 and -65.
            double m_mid = (tMax + tMin) / 2.0;
            double exponential = Math.Floor(Math.Log10(Math.Abs(tMax)));
            exponential = GetSuitableExponential(exponential);
            double max2 = tMax + exponential * Math.Abs(tMax);
            double min2 = tMin - exponential * Math.Abs(tMin);
            double upperLower = max2 - min2;
            tMax = m_mid + upperLower / 2.0;
            tMin = m_mid - upperLower / 2.0;
        }
        /// <summary>
        /// Y轴调整
        /// </summary>
        /// <param name="showPerPageRange">是否滚动界面</param>
        /// <param name="autoXAxisScale">是否自动缩放X轴</param>
        private void AdjustYxisScaleRange(bool showPerPageRange, bool autoXAxisScale)
        {
            // Each pane and each of its Y axes is scaled from only the curves bound to that axis
            // index.
            var paneList = zedGraphControl1.MasterPane.PaneList;
            for (int j = 0; j < paneList.Count; j++)
            {
                var myPane = paneList[j];
                if (myPane.CurveList.Count == 0)
                    continue;
                for (int i = 0; i < myPane.YAxisList.Count; i++)
                {
                    double max;
                    double min;
                    // Auto scaling is switched off so the limits set below survive AxisChange. The
                    // X axis follows the caller's choice: RefreshChart passes false so the
                    // scrolling window stays.
                    myPane.YAxis.Scale.MinAuto = false;
                    myPane.YAxis.Scale.MaxAuto = false;
                    myPane.XAxis.Scale.MaxAuto = autoXAxisScale;
                    myPane.XAxis.Scale.MinAuto = autoXAxisScale;
                    List<CurveItem> curves = myPane.CurveList.FindAll(item => item.YAxisIndex == i);
                    GetYxisRange(curves, myPane, out max, out min, showPerPageRange);
                    myPane.YAxisList[i].Scale.Max = max;
                    myPane.YAxisList[i].Scale.Min = min;
                }
            }
        }

        /// <summary>
        /// 将节点型数据导出到CSV表格
        /// </summary>
        private void zedGraphControl1_ExportData(object sender, EventArgs e)
        {
            // Checks only that lists exist. WriteCsv also expects OverTimeDataLists[0] to exist.
            if (m_oscInfo.RealDatalists == null || m_oscInfo.RealDatalists.Count == 0)
            {
                UIUtils.ShowErrMsg(Lang.Tr("当前无可导出的数据"));
                return;
            }
            SaveFileDialog sf = new SaveFileDialog()
                                                       {
                                                           Filter = "CSV|*.csv",
                                                           FileName = "OscilloscopeData"
                                                       };
            if (sf.ShowDialog() == DialogResult.OK)
            {
                // The wait cursor is restored only if WriteCsv returns normally.
                Cursor = Cursors.WaitCursor;
                string path = sf.FileName;
                WriteCsv(path);
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// 写入CSV表格
        /// </summary>
        /// <param name="path">路径</param>
        private void WriteCsv(string path)
        {
            using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                using (StreamWriter sw = new StreamWriter(fs, Encoding.Default))
                {
                    StringBuilder headString = new StringBuilder();
                    // The header starts with Count and Time/ms, followed by one column per target
                    // in Targets order.
                    headString.Append(string.Format("{0}{1}{2}{3}", "Count", ",", "Time/ms", ","));
                    for (int i = 0; i < m_oscInfo.Targets.Count; i++)
                    {
                        headString.Append(m_oscInfo.Targets[i].AxesName);
                        if (i < m_oscInfo.Targets.Count - 1)
                        {
                            headString.Append(",");
                        }
                    }
                    sw.WriteLine(headString.ToString());
                    // Cached files are copied in numeric order first, then the rows still in
                    // memory, so the CSV keeps capture order. Their rows use the layout
                    // WriteTextFile writes.
                    List<FileInfo> fInfoVals = LoadCacheFiles();
                    fInfoVals.ForEach(fp =>
                    {
                        string tmpdata = File.ReadAllText(fp.FullName);
                        sw.Write(tmpdata);
                    });
                    // Each target's list must be at least as long as the first list. Each row
                    // gives X / Oncetime (sample count), then the first target's X and Y, then the
                    // other targets' Y values.
                    for (int i = 0; i < m_oscInfo.OverTimeDataLists[0].Count; i++)
                    {
                        StringBuilder bodyString = new StringBuilder();
                        // Example: X = 0.5 s gives 2000.
                        bodyString.Append(m_oscInfo.OverTimeDataLists[0][i].X / Oncetime);
                        bodyString.Append(",");
                        for (int j = 0; j < m_oscInfo.Targets.Count; j++)
                        {
                            if (j == 0)
                                bodyString.Append(string.Format("{0},{1}",
                                    m_oscInfo.OverTimeDataLists[j][i].X, m_oscInfo.OverTimeDataLists[j][i].Y));
                            else
                                bodyString.Append(m_oscInfo.OverTimeDataLists[j][i].Y);
                            if (j < m_oscInfo.Targets.Count - 1)
                            {
                                bodyString.Append(",");
                            }
                        }
                        sw.WriteLine(bodyString.ToString());
                    }
                }
            }

        }

        /// <summary>
        /// 加载存储介质中的采集数据
        /// </summary>
        /// <returns>轨迹集合</returns>
        private List<FileInfo> LoadCacheFiles()
        {
            string dirPath = System.IO.Path.Combine(Application.StartupPath, "ethercat", "osccache"); 
            DirectoryInfo di = new DirectoryInfo(dirPath);
            //获取指定文件夹中的文件信息对象
            FileInfo[] fis = di.GetFiles();
            List<FileInfo> fInfoVals = new List<FileInfo>();
            fInfoVals.AddRange(fis);
            // Names are ordered by their first run of digits, so osc2 comes before osc10, which a
            // text sort would reverse. A name with no digits fails to match, and int.Parse rejects
            // the empty group.
            fInfoVals.Sort((f1, f2) =>
            {
                var c1 = Regex.Match(f1.Name, "([0-9])+");
                int i1 = int.Parse(c1.Groups[0].Value);
                var c2 = Regex.Match(f2.Name, "([0-9])+");
                int i2 = int.Parse(c2.Groups[0].Value);
                return i1.CompareTo(i2);
            });
            return fInfoVals;
        }

        /// <summary>
        /// 缓存一个探测器采集满的数据
        /// </summary>
        /// <param name="state"></param>
        private void WriteCache(Object state)
        {
            var tmp = state as List<PointPairList>;
            string oscCacheDir = System.IO.Path.Combine(Application.StartupPath, "ethercat", "osccache");
            string savepath = @"";
            DirectoryInfo di = new DirectoryInfo(oscCacheDir);
            //获取指定文件夹中的文件信息对象
            FileInfo[] fis = di.GetFiles();
            List<FileInfo> fInfoVals = new List<FileInfo>();
            fInfoVals.AddRange(fis);
            // When the folder already holds 60 files (600 s / 10 s), the oldest is dropped to make
            // room.
            if (fInfoVals.Count == CacheTotalTime / SingleCacheTime)
            {
                string path = oscCacheDir + @"\osc1.data";
                File.Delete(path);
                var tmpFile = fInfoVals.Find(item => item.Name == "osc1.data");
                fInfoVals.Remove(tmpFile);
                // Renaming in ascending order means each target name is already free: osc2 becomes
                // osc1 after osc1 is deleted, then osc3 becomes osc2, and so on.
                fInfoVals.Sort((f1, f2) =>
                {
                    var c1 = Regex.Match(f1.Name, "([0-9])+");
                    int i1 = int.Parse(c1.Groups[0].Value);
                    var c2 = Regex.Match(f2.Name, "([0-9])+");
                    int i2 = int.Parse(c2.Groups[0].Value);
                    return i1.CompareTo(i2);
                });
                fInfoVals.ForEach(p =>
                {
                    var i = Regex.Match(p.Name, "([0-9])+");
                    int c1 = int.Parse(i.Groups[0].Value);
                    string newPath = oscCacheDir + @"\" + "osc" + (c1 - 1) + ".data";
                    p.MoveTo(newPath);
                });
            }
            // After a rotation 59 files remain, so the new file is osc60; otherwise n files give
            // osc(n+1).
            savepath = oscCacheDir + @"\" + "osc" + (fInfoVals.Count + 1) + ".data";
            WriteTextFile(tmp, savepath);
        }

        private void WriteTextFile(List<PointPairList> sourceList, string path)
        {
            List<string> datas = new List<string>();
            // Writes the same row layout as WriteCsv. Row count comes from the first list, and the
            // separator check uses the target count rather than the snapshot's list count.
            for (int j = 0; j < sourceList[0].Count; j++)
            {
                StringBuilder builder = new StringBuilder();
                builder.Append(sourceList[0][j].X / Oncetime);
                builder.Append(",");
                for (int i = 0; i < sourceList.Count; i++)
                {
                    if (i == 0)
                        builder.Append(string.Format("{0},{1}", sourceList[i][j].X, sourceList[i][j].Y));
                    else
                        builder.Append(sourceList[i][j].Y);
                    if (i < m_oscInfo.Targets.Count - 1)
                    {
                        builder.Append(",");
                    }
                }
                datas.Add(builder.ToString());
            }
            File.WriteAllLines(path, datas.ToArray());
        }
        #endregion zz导入导出功能
        #region 图片右击菜单功能
        /// <summary>
        /// 图片右键菜单汉化
        /// </summary>
        private void zed_ContextMenuBuilder(ZedGraphControl sender, ContextMenuStrip menuStrip, Point mousePt,
                                            ZedGraphControl.ContextMenuObjectState objState)
        {
            // Hides copy, page setup, print and undo-all, and relabels the remaining built-in
            // items by their menu item names through Lang.Tr.
            foreach (ToolStripMenuItem item in menuStrip.Items)
            {
                switch (item.Name)
                {
                    case "copy":
                        item.Visible = false;
                        item.Text = @"复制";
                        break;
                    case "page_setup":
                        item.Visible = false;
                        item.Text = @"页面设置";
                        break;
                    case "print":
                        item.Visible = false;
                        item.Text = @"打印";
                        break;
                    case "save_as":
                        item.Text = Lang.Tr("另存图表");
                        break;
                    case "export":
                        item.Text = Lang.Tr("导出数据");
                        break;
                    case "set_default":
                        item.Text = Lang.Tr("还原至原始缩放比例");
                        break;
                    case "show_val":
                        item.Text = Lang.Tr("显示节点数值");
                        break;
                    case "undo_all":
                        item.Visible = false;
                        item.Text = @"还原缩放/移动";
                        break;
                    case "unzoom":
                        item.Text = Lang.Tr("还原至上一次缩放比例");
                        break;
                    case "vertical_zoom":
                        item.Text = Lang.Tr("纵向缩放");
                        break;
                    case "horizontal_zoom":
                        item.Text = Lang.Tr("横向缩放");
                        break;
                }
            }
            RefreshZed();
        }
        #endregion

        #region 光标动作
        /// <summary>
        /// 更改光标坐标值
        /// </summary>
        /// <param name="cursorName">光标名称</param>
        /// <param name="value">改变后的值</param>
        public void RefreshCursorByManualInput(string cursorName, double value)
        {
            var paneList = zedGraphControl1.MasterPane.PaneList;
            // A name of the form "name;pane" sets a horizontal cursor's Y value on that one pane.
            // A plain name moves a vertical cursor to the given X on every pane. The name must
            // match an existing cursor.
            if (cursorName.Contains(";"))
            {
                string name = cursorName.Split(';')[0];
                int paneindex = Int32.Parse(cursorName.Split(';')[1]);
                var tCursor = m_oscInfo.Cursors.Find(item => item.CursorName == name);
                // GeneralTransform turns a scale value into screen coordinates, since cursor
                // points are stored in pixels.
                PointF tPointF = paneList[paneindex].GeneralTransform(0, value, CoordType.AxisXYScale);
                tCursor.CursorPoint[paneindex] = new PointF(tCursor.CursorPoint[paneindex].X, tPointF.Y);
            }
            else
            {
                var t = m_oscInfo.Cursors.Find(item => item.CursorName == cursorName);

                for (int i = 0; i < paneList.Count; i++)
                {
                    PointF tPointF = paneList[i].GeneralTransform(value, 0, CoordType.AxisXY2Scale);
                    t.CursorPoint[i] = new PointF(tPointF.X, t.CursorPoint[i].Y);
                }
            }

            RefreshZed();
        }

        /// <summary>
        /// 鼠标移动事件
        /// </summary>
        private bool zedGraphControl1_MouseMoveEvent(ZedGraphControl sender, MouseEventArgs e)
        {
            // Cursors can only be moved while capture is stopped.
            if (!toolBtnStart.Enabled) return false;
            // Ctrl+left drag and middle drag pan the chart, so the handler only repaints to keep
            // cursors and trigger lines in step. Returning false lets ZedGraph carry out its own
            // mouse handling.
            if (e.Button == MouseButtons.Left && Control.ModifierKeys == Keys.Control || e.Button == MouseButtons.Middle)
            {
                RefreshZed();
                return false;
            }
            if (m_oscInfo.Cursors.Count == 0) return false;
            PointF p = new PointF(e.X, e.Y);
            GraphPane myPane = zedGraphControl1.MasterPane.FindChartRect(p);
            if (myPane == null) return false;
            int paneindex = zedGraphControl1.MasterPane.PaneList.IndexOf(myPane);
            if (e.Button == MouseButtons.Left)
            {
                // _movingIndexs was filled by the last move without a button, so a drag moves the
                // cursors found under the mouse before the button went down.
                if (_movingIndexs.Count == 0) return false;
                _movingIndexs.ForEach(index =>
                {
                    // A vertical cursor in YT mode marks one time across all synchronised panes,
                    // so its X changes in every pane. Other cursors move only in the pane under
                    // the mouse.
                    if (m_oscInfo.Cursors[index].IsXaxisType && m_oscInfo.Osctype == OscilloscopeType.Yt)
                    {
                        for (int i = 0; i < m_oscInfo.Cursors[index].CursorPoint.Count; i++)
                        {
                            m_oscInfo.Cursors[index].CursorPoint[i] = new PointF(p.X, m_oscInfo.Cursors[index].CursorPoint[i].Y);
                        }
                    }
                    else
                    {
                        m_oscInfo.Cursors[index].CursorPoint[paneindex] = p;
                    }
                });//对所选光标赋值
                RefreshZed();
                return false;
            }
            // Hovering with no button refreshes the set of grabbable cursors and tells the chart
            // whether a cursor drag may start.
            zedGraphControl1.IsEnableMoveCursor = IsNearCursor(p, out _movingIndexs);
            return false;
        }

        private bool zedGraphControl1_MouseUpEvent(ZedGraphControl sender, MouseEventArgs e)
        {
            RefreshZed();
            return false;
        }

        /// <summary>
        /// 判断坐标点是否与光标靠近
        /// </summary>
        /// <param name="p">鼠标坐标</param>
        /// <param name="cursorindexs">返回满足要求的光标集合</param>
        /// <returns>判断结果</returns>
        private bool IsNearCursor(PointF p, out List<int> cursorindexs)
        {
            List<int> indexlist = new List<int>();
            for (int j = 0; j < zedGraphControl1.MasterPane.PaneList.Count; j++)
            {
                // Per pane under the point, at most two hits are kept: the first vertical cursor
                // within 3 px in X and the first horizontal cursor within 3 px in Y. FindIndex
                // misses (-1) are filtered out below.
                if (zedGraphControl1.MasterPane.PaneList[j].Chart.Rect.Contains(p))
                {
                    indexlist.Add(m_oscInfo.Cursors.FindIndex(cur =>
                    {
                        if (cur.IsXaxisType)
                            return Math.Abs(cur.CursorPoint[j].X - p.X) < 3;
                        return false;
                    }));
                    indexlist.Add(m_oscInfo.Cursors.FindIndex(cur =>
                    {
                        if (!cur.IsXaxisType)
                            return Math.Abs(cur.CursorPoint[j].Y - p.Y) < 3;
                        return false;
                    }));
                }
            }
            cursorindexs = indexlist.FindAll(item => item != -1);
            return cursorindexs.Count != 0;
        }
        #endregion 鼠标移动动作
        #region 绘图动作
        /// <summary>
        /// 刷新
        /// </summary>
        private void RefreshZed()
        {
            // AxisChange recomputes scales and pane rectangles. Refresh repaints at once, which
            // raises DrawCursor again.
            zedGraphControl1.AxisChange();
            zedGraphControl1.Refresh();
        }
        /// <summary>
        /// 刷新oscInfo信息
        /// </summary>
        public void RefreshOscInfo(OscInfo osc)
        {
            m_oscInfo = osc;
            // An info with any recorded time is expected to carry both start and stop, since
            // Times[1] is read without a check.
            if (m_oscInfo.Times.Count == 0) return;
            toolTxtStart.Text = m_oscInfo.Times[0].TimeOfDay.ToString();
            toolTxtStop.Text = m_oscInfo.Times[1].TimeOfDay.ToString();
            toolTxtPro.Text = m_oscInfo.Times[1].Subtract(m_oscInfo.Times[0]).Duration().ToString();

        }

        /// <summary>
        /// 刷新界面信息
        /// </summary>
        public void RefreshChart(OScopeDatas datas)
        {
            // A flagged block carries no samples to draw; it clears and restarts the view.
            if (datas.IsReStartShow)
            {
                ReStart();
                return;
            }
            if (m_oscInfo.Osctype == OscilloscopeType.Yt)
            {
                YtDataProcessing(datas);
                // Time covered by this block, taken from the first channel. Example: 400 samples
                // times 0.00025 is 0.1 s.
                double movelength = datas[0].Datas.Count * Oncetime;
                // Scrolling begins only once more than one page (8000 samples) is shown.
                if (m_oscInfo.RealDatalists[0].Count > 2.0 / Oncetime)
                {
                    _maxlimit += movelength;
                    _minlimit += movelength; 
                    var paneList = zedGraphControl1.MasterPane.PaneList;
                    for (int i = 0; i < paneList.Count; i++)
                    {
                        // The width is truncated to an int. A window wider than 2 s (3 or more
                        // after truncation) snaps back to the stored bounds; a narrower, zoomed-in
                        // window is shifted by the same amount so the zoom is kept.
                        int tmp = (int)(paneList[i].XAxis.Scale.Max - paneList[i].XAxis.Scale.Min);
                        paneList[i].XAxis.Scale.Max = (tmp > 2.0) ? _maxlimit : (paneList[i].XAxis.Scale.Max + movelength);
                        paneList[i].XAxis.Scale.Min = (tmp > 2.0) ? _minlimit : (paneList[i].XAxis.Scale.Min + movelength);
                    }
                }
            }
            else
            {
                XyDataProcessing(datas);
            }
            // Y limits come from the last 2 s only, and X auto-scaling stays off so the window set
            // above holds. Invalidate queues the repaint rather than painting at once.
            AdjustYxisScaleRange(true, false);
            zedGraphControl1.AxisChange();
            zedGraphControl1.Invalidate();
        }
        /// <summary>
        /// 触发模式时的界面刷新功能
        /// </summary>
        private void ReStart()
        {
            // Only the drawn lists are cleared; the buffer for the disk cache is kept.
            m_oscInfo.RealDatalists.ForEach(obj => obj.Clear());
            InitPaneAxis(true);
            bool restarted = false;
            if (ReStartTime != null)
            {
                restarted = ReStartTime();
            }
            if (!restarted)
            {
                toolBtnStop_Click(null, null);//不能存储数据时，停止探测
            }
        }

        /// <summary>
        /// 更改通道设置时刷新界面
        /// </summary>
        /// <param name="tarinfos"></param>
        /// <param name="ischangevars"></param>
        /// <param name="ischangetype"></param>
        public void RefreshPane(OscChannelConfigs tarinfos, bool ischangevars, bool ischangetype)
        {
            m_oscInfo.Targets = tarinfos;
            if (ischangevars)
            {
                // A channel change always rebuilds a single pane, which undoes any split.
                InitZedGraph(1, m_oscInfo.Osctype == OscilloscopeType.Yt);
                // The lists are rebuilt with one empty list per target unless only the type
                // changed while data exists, so that data survives a type switch.
                if (!ischangetype || m_oscInfo.IsDatasNull)
                {
                    m_oscInfo.RealDatalists.Clear();
                    m_oscInfo.OverTimeDataLists.Clear();
                    m_oscInfo.Targets.ForEach(tar => m_oscInfo.RealDatalists.Add(new PointPairList()));
                    m_oscInfo.Targets.ForEach(tar => m_oscInfo.OverTimeDataLists.Add(new PointPairList()));
                }
            }
            RefreshCurve();
            RefreshZed();
        }
        /// <summary>
        /// 绘制线条
        /// </summary>
        private void RefreshCurve()
        {
            int paneCount = zedGraphControl1.MasterPane.PaneList.Count;
            List<DisplayAxis> usedAxes = m_oscInfo.Targets.UsedAxis();
            // More panes than used axes means the split layout no longer fits, so the toggle
            // collapses it to one pane. That call runs RefreshCurve again, hence the return.
            if (paneCount > usedAxes.Count)
            {
                toolBtnShaft_Click(null, null);
                return;
            }
            for (int i = 0; i < paneCount; i++)
            {
                GraphPane myPane = zedGraphControl1.MasterPane.PaneList[i];
                int index = 0;
                // A single pane shows every list (indices 0..n-1 from the counter). A split pane
                // shows only the targets on its axis.
                List<int> sameaxislist = paneCount == 1
                                        ? m_oscInfo.RealDatalists.ConvertAll(list => index++)
                                        : m_oscInfo.Targets.SameAxis(usedAxes[i]);
                myPane.CurveList.Clear();
                sameaxislist.ForEach(obj =>
                {
                    // The curve holds the RealDatalists list itself, so points appended later
                    // appear without adding the curve again.
                    LineItem curve = myPane.AddCurve(m_oscInfo.Targets[obj].AxesName, m_oscInfo.RealDatalists[obj], ColorTranslator.FromHtml(m_oscInfo.Targets[obj].BackColor), SymbolType.None);
                    curve.IsVisible = m_oscInfo.Targets[obj].IsShow;
                });
                if (zedGraphControl1.MasterPane.PaneList.Count == 1)
                {
                    // Only a single pane needs several Y axes; split panes carry one axis each.
                    RefreshYAxes(myPane);
                }
            }
            AdjustYxisScaleRange(true, true);
        }

        private void RefreshYAxes(GraphPane myPane)
        {
            int yAxisCount = m_oscInfo.Targets.UsedAxis().Count;
            if (yAxisCount == 0)
                return;
            int oldCount = myPane.YAxisList.Count;
            if (yAxisCount > oldCount)
            {
                // New axes are copied from the first axis so they share its styling.
                for (int j = 0; j < yAxisCount - oldCount; j++)
                    myPane.YAxisList.Add(new YAxis(myPane.YAxisList[0]));
            }
            else if (yAxisCount < oldCount)
            {
                myPane.YAxisList.RemoveRange(yAxisCount, oldCount - yAxisCount);
            }
            for (int i = 0; i < m_oscInfo.Targets.UsedAxis().Count; i++)
            {
                List<int> list = m_oscInfo.Targets.SameAxis(m_oscInfo.Targets.UsedAxis()[i]);
                list.ForEach(index =>
                {
                    // The curve index equals the target index here because the single pane added
                    // one curve per target in order.
                    myPane.CurveList[index].YAxisIndex = i;
                    AxisLabel axis = myPane.YAxisList[i].Title;
                    axis.Text += m_oscInfo.Targets[index].AxesName + " ";
                });
            }
        }

        /// <summary>
        /// 增加光标
        /// </summary>
        /// <param name="ax">光标对象</param>
        public void AddCursor(SignalCursor ax)
        {
            var gList = zedGraphControl1.MasterPane.PaneList;
            ax.CursorPoint = new List<PointF>();
            var rect = gList[0].Chart.Rect;
            // The cursor starts at a random pixel inside the first pane's plot area.
            PointF p = new PointF() { X = new Random().Next((int)rect.X, (int)rect.Right), Y = new Random().Next((int)rect.Y, (int)rect.Bottom) };
            // Each pane gets the same point shifted by the difference in pane tops, so the cursor
            // sits at the same relative height in every pane.
            gList.ForEach(item => ax.CursorPoint.Add(new PointF(p.X, p.Y - rect.Top + item.Chart.Rect.Top)));
            DrawCursor(ax);
            RetrieveData();
        }

        /// <summary>
        /// 删除光标
        /// </summary>
        public void DelCursor()
        {
            // Removal happens on the shared Cursors list; the repaint redraws only the cursors
            // that remain.
            RefreshZed();
        }

        /// <summary>
        /// 更改光标颜色
        /// </summary>
        public void ChangeColor()
        {
            // DrawCursor reads CursorColor on every paint, so a repaint is enough to show the new
            // color.
            RefreshZed();
        }

        /// <summary>
        /// 刷新光标
        /// </summary>
        private void RefreshCursor(object sender, EventArgs e)
        {
            if (m_oscInfo.Cursors.Count == 0) return;
            m_oscInfo.Cursors.ForEach(DrawCursor);
            RetrieveData();
        }


        /// <summary>
        /// 触发模式 刷新外界对界面数据的变化
        /// </summary>
        /// <param name="count"></param>
        public void RefreshTrigCursor(List<int> count)
        {
            // The trigger positions replace those of the current type, and capture stops so the
            // trigger lines stay on a fixed display.
            m_trigPos[m_oscInfo.Osctype] = count;
            toolBtnStop_Click(null, null);
            RefreshZed();
        }
        private void RefreshCursorOfTrig(object sender, EventArgs e)
        {
            if (m_oscInfo.IsDatasNull || m_trigPos.Count == 0) return;
            // Each entry counts back from the end of the first list. Example: 10000 points and an
            // entry of 3000 mark sample 7000; an entry past the start clamps to sample 0.
            m_trigPos[m_oscInfo.Osctype].ForEach(item =>
            {
                int count = (m_oscInfo.RealDatalists[0].Count - item) >= 0 ? (m_oscInfo.RealDatalists[0].Count - item) : 0; 
                PointF p1 = m_oscInfo.RealDatalists[0][count];
                PointF p2 = zedGraphControl1.MasterPane.PaneList[0].GeneralTransform(p1, CoordType.AxisXYScale);
                Graphics g = zedGraphControl1.CreateGraphics();
                Pen pen = new Pen(Color.Black) { DashStyle = DashStyle.DashDot, Width = 2 };
                var paneList = zedGraphControl1.MasterPane.PaneList;
                for (int i = 0; i < paneList.Count; i++)
                {
                    RectangleF rect = paneList[i].Chart.Rect;
                    // A trigger outside a pane's plot area ends drawing for that trigger; the
                    // return leaves only this lambda, and the other triggers are still drawn.
                    if (rect.X > p2.X || rect.Right < p2.X)
                    {
                        return;
                    }
                    g.DrawLine(pen, p2.X, rect.Top, p2.X, rect.Bottom);
                }
            });
        }

        /// <summary>
        /// 画光标
        /// </summary>
        /// <param name="ax">光标对象</param>
        private void DrawCursor(SignalCursor ax)
        {
            Graphics g = zedGraphControl1.CreateGraphics();
            Pen pen = new Pen(ColorTranslator.FromHtml(ax.CursorColor)) { DashStyle = DashStyle.Solid };
            var paneList = zedGraphControl1.MasterPane.PaneList;
            for (int i = 0; i < paneList.Count; i++)
            {
                RectangleF rect = paneList[i].Chart.Rect;
                // A point left outside the plot area, for example after a resize or relayout, is
                // moved to a random pixel inside it before drawing.
                if (!rect.Contains(ax.CursorPoint[i]))
                    //已经存在的光标超出范围，需要重新定义光标合法点
                {
                    ax.CursorPoint[i] = new PointF(new Random().Next((int)rect.X, (int)rect.Right), new Random().Next((int)rect.Y, (int)rect.Bottom));
                    Thread.Sleep(15);
                }
                // A vertical line spans the pane at the cursor's X; a horizontal line spans it at
                // the cursor's Y.
                var p1 = ax.IsXaxisType ? new PointF(ax.CursorPoint[i].X, rect.Top) : new PointF(rect.Left, ax.CursorPoint[i].Y);
                var p2 = ax.IsXaxisType ? new PointF(ax.CursorPoint[i].X, rect.Bottom) : new PointF(rect.Right, ax.CursorPoint[i].Y);
                g.DrawLine(pen, p1, p2);
            }
        }

        /// <summary>
        /// 获取光标范围内的数据
        /// </summary>
        /// <returns></returns>
        public CursorVals GetCursorVals()
        {
            // Null while capture runs or when there is no data; RetrieveData passes that null to
            // RefrshDif.
            if (!toolBtnStart.Enabled || m_oscInfo.IsDatasNull) return null;
            CursorVals cursorVal = new CursorVals();
            for (int i = 0; i < m_oscInfo.Cursors.Count; i++)
            {
                CursorVal curval = new CursorVal();
                curval.Init();
                if (m_oscInfo.Cursors[i].IsXaxisType && m_oscInfo.Osctype == OscilloscopeType.Yt)
                {
                    // The time is read from the first pane and matched to a sample within half a
                    // sample period. Example: 1.2 s matches the sample whose X lies within
                    // 0.000125 s of it.
                    double time = Coordinate(m_oscInfo.Cursors[i].CursorPoint, CursorType.X)[0];
                    int index = m_oscInfo.RealDatalists[0].FindIndex(item => Math.Abs(item.X - time) < Oncetime / 2.0);
                    // A cursor left of zero gives time 0 and NaN values for every channel, as does
                    // a time with no matching sample.
                    if (time < 0)
                    {
                        index = -1;
                        time = 0;
                    }
                    m_oscInfo.RealDatalists.ForEach(list => curval.Val.Add(index == -1 ? double.NaN : list[index].Y));
                    // Two times are stored: the wall-clock time from the start time, and the same
                    // offset counted from DateTime.MinValue for display as a duration.
                    curval.Time.Add(m_oscInfo.Times[0].AddSeconds(time));
                    curval.Time.Add(DateTime.MinValue.AddSeconds(time));
                }
                else
                {
                    // Other cursors report one value per pane, X or Y by cursor type.
                    curval.Val.AddRange(Coordinate(m_oscInfo.Cursors[i].CursorPoint, m_oscInfo.Cursors[i].CursorType));
                }
                curval.Cursortype = m_oscInfo.Cursors[i].CursorType;
                cursorVal.Add(curval);
            }
            return cursorVal;
        }

        /// <summary>
        /// 将光标变化值显示于界面
        /// </summary>
        public void RetrieveData()
        {
            if (RefrshDif != null)
            {
                RefrshDif(GetCursorVals());
            }
        }

        /// <summary>
        /// 将屏幕坐标值转成内存坐标值
        /// </summary>
        /// <param name="p">屏幕坐标</param>
        /// <param name="curtype">获取坐标值类型</param>
        /// <returns>转为内存数据后的列表</returns>
        private List<double> Coordinate(List<PointF> p, CursorType curtype)
        {
            var paneList = zedGraphControl1.MasterPane.PaneList;
            List<double> values = new List<double>();
            for (int i = 0; i < paneList.Count; i++)
            {
                double x;
                double y;
                // ReverseTransform turns pixels into axis values. The result is rounded to 3
                // decimals, and p needs at least one point per pane.
                paneList[i].ReverseTransform(p[i], out x, out y);
                values.Add(curtype == CursorType.X ? Math.Round(x, 3) : Math.Round(y, 3));
            }
            return values;
        }
        #endregion 绘图动作

        #region 数据刷新
        /// <summary>
        /// 加载探测器中的数据刷新至界面
        /// </summary>
        /// <param name="oscdatas"></param>
        private void YtDataProcessing(OScopeDatas oscdatas)
        {
            bool isSave = false;
            for (int i = 0; i < oscdatas.Count; i++)
            {
                for (int j = 0; j < oscdatas[i].Datas.Count; j++)
                {
                    // Each sample goes into both lists, the display list and the buffer that is
                    // later flushed to disk, at X = index times Oncetime. Example: index 8000 is
                    // 2.0 s.
                    m_oscInfo.RealDatalists[i].Add(oscdatas[i].DataIndexs[j] * Oncetime, oscdatas[i].Datas[j]);
                    m_oscInfo.OverTimeDataLists[i].Add(oscdatas[i].DataIndexs[j] * Oncetime, oscdatas[i].Datas[j]);
                }
                // When the check reports the display list full, as many of the oldest points as
                // just arrived are dropped.
                if (m_oscInfo.FormDataCheckFull((DisplyTime / Oncetime), i))
                {
                    m_oscInfo.RealDatalists[i].RemoveRange(0, oscdatas[i].Datas.Count);
                }
                // One channel reaching the cache size is enough to flush the buffers of all
                // channels together.
                if (m_oscInfo.SaveDataCheckFull((SingleCacheTime / Oncetime), i))
                {
                    isSave = true;
                }
            }
            if (isSave)
            {               
                // The buffers are copied into new lists before queueing, so the Clear that follows
                // does not empty the lists the worker writes.
                ThreadPool.QueueUserWorkItem(WriteCache, CloneList(m_oscInfo.OverTimeDataLists));
                m_oscInfo.OverTimeDataLists.ForEach(list => list.Clear());
            }
        }

        private List<PointPairList> CloneList(List<PointPairList> source)
        {
            // New PointPairList containers are built per channel; the buffer lists can then be
            // cleared without touching the snapshot.
            List<PointPairList> newlist = new List<PointPairList>();
            source.ForEach(item =>
            {
                PointPairList tmp = new PointPairList();
                item.ForEach(point =>
                {
                    tmp.Add(point);
                });
                newlist.Add(tmp);
            });
            return newlist;
        }

        /// <summary>
        /// 加载探测器中的数据刷新至界面 XyMode
        /// </summary>
        private void XyDataProcessing(OScopeDatas oscdatas)
        {
            for (int i = 0; i < m_oscInfo.RealDatalists.Count; i++)
            {
                for (int j = 0; j < oscdatas[0].Datas.Count; j++)
                {
                    // Channels come in pairs: list i takes X from channel 2i and Y from channel
                    // 2i+1. Example: list 1 plots channel 2 against channel 3. Every paired
                    // channel must hold at least as many samples as channel 0.
                    m_oscInfo.RealDatalists[i].Add(oscdatas[i * 2].Datas[j], oscdatas[i * 2 + 1].Datas[j]);
                    m_oscInfo.OverTimeDataLists[i].Add(oscdatas[i * 2].Datas[j], oscdatas[i * 2 + 1].Datas[j]);
                }
                if (m_oscInfo.FormDataCheckFull((DisplyTime / Oncetime), i))
                {
                    m_oscInfo.RealDatalists[i].RemoveRange(0, oscdatas[i].Datas.Count);
                    // In XY mode the buffer is only trimmed, and only when the display list is
                    // also full; nothing is written to the disk cache.
                    if (m_oscInfo.SaveDataCheckFull((SingleCacheTime / Oncetime), i))
                    {
                        m_oscInfo.OverTimeDataLists[i].RemoveRange(0, oscdatas[i].Datas.Count);
                    }
                }
            }
        }
        #endregion 数据刷新
    }
}
