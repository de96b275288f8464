/*
 * Runs an oscilloscope panel that keeps one YT and one XY configuration and shows whichever the
 * radio buttons select. On load, a thread-pool loop polls EthercatComm.OscilloscopeRead while
 * monitoring is on, sleeping 50 ms between passes, parses each byte result against the current
 * targets and enqueues it under a lock. A 50 ms UI timer drains and merges the queue, runs trigger
 * filtering and pushes the result to the chart view. Start and stop requests from the chart view
 * configure or halt acquisition through EthercatComm delegates and lock or unlock the side panels.
 * Closing hands the per-type targets back through OscilloscopeChannelConfig, ends both loops and
 * deletes the cache directory.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Threading;

using WeifenLuo.WinFormsUI.Docking;

namespace EthercatParamsConfig.Oscilloscope
{
    public partial class OscillationForm : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// Raised by the UI timer with each merged packet; its one subscriber, added in InitEvents,
        /// forwards the packet to chartConfig_view1.RefreshChart.
        /// </summary>
        private event Action<OScopeDatas> RefreshChartCurse;

        [DllImport("kernel32.dll")]
        private static extern bool SetProcessWorkingSetSize(IntPtr process, int minSize, int maxSize);

        /// <summary>
        /// The getter reports the flag that gates the background read loop; assigning false asks
        /// the chart view to interrupt the oscilloscope.
        /// </summary>
        public bool IsMonitor
        {
            get
            {
                return _IsMonitor;
            }
            set
            {
                if (value == false)
                {
                    chartConfig_view1.InterruptOsc();
                }
            }
        }

        /// <summary>
        /// Guards m_chartDataQueue, which the thread-pool reader fills through AddToQueue and the
        /// UI thread drains or clears.
        /// </summary>
        private readonly object _locker = new Object();
        /// <summary>
        /// While true, ReadData polls the device and the timer keeps draining; StartGetData sets
        /// it, and StopGetData, StopTimer and SuspendTimer clear it.
        /// </summary>
        private bool _IsMonitor;
        /// <summary>
        /// Keeps the ReadData loop alive; once false, the worker returns after its current 50 ms
        /// sleep.
        /// </summary>
        private bool threadFlag;
        /// <summary>
        /// Handed to the chart view as its default interval when the form loads.
        /// </summary>
        public int SyncTime;
        /// <summary>
        /// The packet merged on the current tick; IsStopShow reads it as well.
        /// </summary>
        private OScopeDatas m_chartData;
        /// <summary>
        /// Packets made by the reader thread and consumed by the timer tick; every access below
        /// goes through _locker.
        /// </summary>
        private Queue<OScopeDatas> m_chartDataQueue = new Queue<OScopeDatas>();
        private Cursor_Difference.CursorDif m_CursorDif;
        /// <summary>
        /// With the value 1, the split loop in ReBuildDataToQueue never runs and each parsed packet
        /// is queued whole.
        /// </summary>
        private int m_queueItemPackageNum = 1;                                  // 包队列中数据个数

        /// <summary>
        /// Configuration of the type on screen; RefreshUi replaces it, and its Targets drive
        /// parsing, cursor values and the configuration download.
        /// </summary>
        private OscInfo m_osc = new OscInfo();
        /// <summary>
        /// Static, so it is shared by every instance; UpdateOscConfigData sets it, and closing
        /// rebuilds it from m_oscs.
        /// </summary>
        private static List<OscChannelConfigs> m_oscConfigData;
        private List<OscInfo> m_oscs = new List<OscInfo>();

        private bool m_isDownloaded;
        /// <summary>
        /// Samples per screen, set in RefreshTime as 2 s divided by the interval: 1000 us gives
        /// 0.001 s and 2000 samples.
        /// </summary>
        private int m_perPageCount;
        /// <summary>
        /// Updated from triggerInfo1.TriggerPosition; a YT stop waits for (1 - ratio) of a page
        /// after the trigger, so 2000 samples at 0.125 need 1750.
        /// </summary>
        private double m_triggerRatio = 0.125;//初始显示在横轴第三格
        /// <summary>
        /// Set when a YT packet first reports a stop; while set, trigger filtering is skipped and
        /// post-trigger samples accumulate.
        /// </summary>
        private bool m_isStopShow;
        /// <summary>
        /// For each recorded trigger point, the samples received after it: StopPos 300 in a
        /// 500-sample packet gives 200, and the next 500-sample tick makes it 700.
        /// </summary>
        private List<int> m_triggerCount = new List<int>();
        /// <summary>
        /// Initializes a new instance of the <see cref="OscillationForm" /> class.
        /// </summary>
        public OscillationForm()
        {
            // InitializeComponent must run first because the handlers wired in InitEvents use the
            // designer controls.
            InitializeComponent();
            InitEvents();
        }

        /// <summary>
        /// Rebuilds fresh YT and XY entries, then gives each non-empty channel list to YT when all
        /// its entries are unique variables, otherwise to XY; a later list of the same kind
        /// overwrites an earlier one, and null leaves both entries empty.
        /// </summary>
        public void UpdateOscConfigData(List<OscChannelConfigs> data)
        {
            m_oscConfigData = data;
            InitDic();
            if (m_oscConfigData == null)
            {
                return;
            }
            for (int i = 0; i < m_oscConfigData.Count; i++)
            {
                if (m_oscConfigData[i].Count == 0)
                {
                    continue;
                }
                if (m_oscConfigData[i].TrueForAll(o => o.IsUniqueVar))
                {
                    m_oscs.Find(osc => osc.Osctype == OscilloscopeType.Yt).Targets = m_oscConfigData[i];
                }
                else
                {
                    m_oscs.Find(osc => osc.Osctype == OscilloscopeType.Xy).Targets = m_oscConfigData[i];
                }
            }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void InitDic()
        {
            // Clearing first leaves exactly one entry per type, which lets RefreshUi and
            // UpdateOscConfigData use Find without a null check.
            m_oscs.Clear();
            OscInfo osc1 = new OscInfo();
            osc1.Init();
            osc1.Osctype = OscilloscopeType.Yt;
            m_oscs.Add(osc1);
            OscInfo osc2 = new OscInfo();
            osc2.Init();
            osc2.Osctype = OscilloscopeType.Xy;
            m_oscs.Add(osc2);
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvents()
        {
            // Assigned rather than added, so the interrupt callback reaches this form's chart
            // view.
            EthercatComm.InterruptOscilloscope = new Action(() => { chartConfig_view1.InterruptOsc(); });
            // A target change is stored in the current configuration and refreshes the trigger and
            // chart panes; when variables changed, the downloaded configuration is marked stale.
            target2.ConfigVars += new Action<OscChannelConfigs, bool, bool>((x, vars, type) =>
            {
                m_osc.Targets = x;
                triggerInfo1.RefreshUI(x);
                chartConfig_view1.RefreshPane(x, vars, type);
                if (vars)
                {
                    m_isDownloaded = false;
                }
            });
            chartConfig_view1.RefrshDif += x =>
                {
                    if (m_CursorDif != null)
                    {
                        m_CursorDif.RefreshUI(x, m_osc.Targets.GetAllVars());
                    }
                };
            // After a successful start, the target, trigger and type controls are disabled so the
            // configuration stays fixed during acquisition.
            chartConfig_view1.StartTime += new Func<bool>(delegate
            {
                bool isConfiged = StartGetData();
                target2.RefreshUiByEnable(!isConfiged);
                triggerInfo1.RefreshUiByEnable(!isConfiged);
                groupBox1.Enabled = !isConfiged;
                return isConfiged;
            });
            // The panels are re-enabled only when a stop delegate exists.
            chartConfig_view1.StopTime += new Action(delegate
            {
                bool stoped = StopGetData();
                target2.RefreshUiByEnable(stoped);
                triggerInfo1.RefreshUiByEnable(stoped);
                groupBox1.Enabled = stoped;
            });
            // The && short-circuits, so no start is attempted when the stop fails.
            chartConfig_view1.ReStartTime += new Func<bool>(delegate
            {
                return StopGetData() && StartGetData();
            });
            chartConfig_view1.ExportInfos += ExportInfos;
            chartConfig_view1.ImportInfos += ImportInfos;
            RefreshChartCurse += new Action<OScopeDatas>(delegate(OScopeDatas x)
            {
                chartConfig_view1.RefreshChart(x);
            });
            // The cursor difference window, if open, rebuilds its axes before the chart adds the
            // cursor.
            cursorInfo1.AddCursorsEvent += x =>
                {
                    if (m_CursorDif != null)
                    {
                        m_CursorDif.InitAxis(m_osc.Cursors, m_osc.Osctype);
                    }
                    chartConfig_view1.AddCursor(x);
                };
            cursorInfo1.DelCursorEvent += () =>
                {
                    if (m_CursorDif != null)
                    {
                        m_CursorDif.InitAxis(m_osc.Cursors, m_osc.Osctype);
                    }
                    chartConfig_view1.DelCursor();
                };
            cursorInfo1.ChangeColorEvent += chartConfig_view1.ChangeColor;
            cursorInfo1.ShowValueEvent += ShowValueForm;
            triggerInfo1.TriggerPosition += x => m_triggerRatio = x;
        }

        /// <summary>
        /// 导出参数信息
        /// </summary>
        private void ExportInfos()
        {
            // Export is refused when no type has any variables; the dialog is disposed in finally
            // even if writing throws.
            if (m_oscs.TrueForAll(item => item.Targets.GetAllVars().Count == 0))
            {
                UIUtils.ShowWarnMsg(Lang.Tr("当前无可导出的数据"));
                return;
            }
            SaveFileDialog dialog = new SaveFileDialog()
            {
                Filter = "XML|*.xml"
            };
            try
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    Utils.WriteToXMLFile(m_oscs, dialog.FileName);
                }
            }
            finally
            {
                dialog.Dispose();
            }
        }

        /// <summary>
        /// 导入参数信息
        /// </summary>
        private void ImportInfos()
        {

            List<OscInfo> oscs = new List<OscInfo>();
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                if (openFileDialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                // The reader fills the list by ref; a null result keeps the current
                // configurations, and the YT one is shown afterwards.
                Utils.ReadFromXMLFile(ref oscs, openFileDialog.FileName);
            }
            if (oscs != null)
            {
                m_oscs = oscs;
            }
            RefreshUi(OscilloscopeType.Yt);
        }

        /// <summary>
        /// 示波器初始化时启动数据接收线程
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OscillationForm_Load(object sender, EventArgs e)
        {
            // The sample interval starts at the master's cycle; opened without one set, at the master settings'
            // default cycle (MasterConifgView, 1000 us).
            if (SyncTime == 0)
            {
                SyncTime = 1000;
            }
            // Order matters: chart defaults, cache directory, YT view and timer come first, and
            // threadFlag is set before the worker is queued so its loop does not exit at once.
            EnableAndSetControls(true);
            SetEnvironmentVariables();
            RefreshUi(OscilloscopeType.Yt);
            TimeRefreshChart.Start();
            threadFlag = true;
            ThreadPool.QueueUserWorkItem(new WaitCallback(ReadData));
        }

        /// <summary>
        /// 示波器关闭时重置所有数据，关闭和线程
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OscillationForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The cache is deleted first; each type's Targets are then collected in m_oscs order
            // into the static list and reported before the loops stop.
            ResetEnvironmentVariables();
            m_oscConfigData = new List<OscChannelConfigs>();
            m_oscs.ForEach(item =>
                {
                    m_oscConfigData.Add(item.Targets);
                });
            if (EthercatComm.OscilloscopeChannelConfig != null)
            {
                EthercatComm.OscilloscopeChannelConfig(m_oscConfigData);
            }
            StopTimer();
            // The pause equals the worker's sleep interval, so the loop can see threadFlag cleared
            // before the chart closes.
            System.Threading.Thread.Sleep(50);
            chartConfig_view1.CloseForm();
            lock (_locker)
            {
                m_chartDataQueue.Clear();
            }
            m_oscs.Clear();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// 读取数据
        /// </summary>
        /// <param name="state"></param>
        private void ReadData(object state)
        {
            // On a pool thread, each pass reads only while monitoring; null, empty or unparsable
            // results are dropped.
            while (threadFlag)
            {
                if (_IsMonitor)
                {
                    if (EthercatComm.OscilloscopeRead != null)
                    {
                        byte[] result = EthercatComm.OscilloscopeRead();
                        OScopeDatas mixData;
                        if (result != null && result.Length > 0 && Oscilloscope_Item_Native.Prase(result, m_osc.Targets.GetAllVars(), out mixData))
                        {
                            ReBuildDataToQueue(mixData);
                        }
                    }
                }
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// 创建示波器缓存目录
        /// </summary>
        private void SetEnvironmentVariables()
        {
            // The cache lives in ethercat\osccache under the startup path; it is created on load
            // and deleted recursively on close.
            string fullppath = System.IO.Path.Combine(Application.StartupPath, "ethercat", "osccache");
            if (!System.IO.Directory.Exists(fullppath))
            {
                System.IO.Directory.CreateDirectory(fullppath);
            }
        }

        /// <summary>
        /// 删除示波器缓存目录
        /// </summary>
        private void ResetEnvironmentVariables()
        {
            string fullppath = System.IO.Path.Combine(Application.StartupPath, "ethercat", "osccache");
            if (System.IO.Directory.Exists(fullppath))
            {
                System.IO.Directory.Delete(fullppath, true);
            }
        }

        /// <summary>
        /// 切换示波器类型事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rBtnType_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons raise CheckedChanged on a switch, so this runs twice, each time
            // with the newly selected type.
            RefreshUi(rBtnYT.Checked ? OscilloscopeType.Yt : OscilloscopeType.Xy);
        }

        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="osctype"></param>
        private void RefreshUi(OscilloscopeType osctype)
        {
            // A missing type, such as after importing a file without it, rebuilds both entries and
            // discards the other one.
            if (!m_oscs.Exists(osc => osc.Osctype == osctype))
            {
                InitDic();
            }
            m_osc = m_oscs.Find(osc => osc.Osctype == osctype);
            chartConfig_view1.RefreshOscInfo(m_osc);
            triggerInfo1.RefreshUI(m_osc.Triggers);
            target2.RefreshUiByType(m_osc.Targets, m_osc.Osctype);
            cursorInfo1.RefreshUI(m_osc.Cursors);
        }

        /// <summary>
        /// 刷新采样间隔
        /// </summary>
        /// <param name="syncTime"></param>
        public void RefreshTime(int syncTime)
        {
            // The interval arrives in microseconds and is converted to seconds; 250 gives 0.00025
            // s and a page of 8000 samples.
            chartConfig_view1.Oncetime = syncTime / Math.Pow(10, 6);
            m_perPageCount = (int)(2.0 / chartConfig_view1.Oncetime);
        }

        /// <summary>
        /// 暂停定时器
        /// </summary>
        public void SuspendTimer(int selectedIndex)
        {
            // The worker loop flag stays set; index 6 leaves sampling as it is, and any other
            // index pauses it.
            threadFlag = true;
            if (selectedIndex == 6) return;
            _IsMonitor = false;
        }

        /// <summary>
        /// 停止定时器
        /// </summary>
        public void StopTimer()
        {
            TimeRefreshChart.Stop();
            _IsMonitor = false;
            threadFlag = false;
        }

        /// <summary>
        /// 显示游标数值
        /// </summary>
        private void ShowValueForm()
        {
            // Only one difference window is kept, found by the name CursorDif; an open one is
            // brought forward, and a new one pushes manual cursor edits back through ChangeCursor.
            if (m_osc.Cursors == null)
            {
                return;
            }
            if (Application.OpenForms["CursorDif"] == null)
            {
                m_CursorDif = new Cursor_Difference.CursorDif(m_osc.Cursors, m_osc.Osctype, chartConfig_view1.GetCursorVals(), m_osc.Targets.GetAllVars());
                m_CursorDif.Show();
                m_CursorDif.TopMost = true;
                m_CursorDif.ChangeCursor += chartConfig_view1.RefreshCursorByManualInput;
            }
            else
            {
                m_CursorDif.Activate();
            }
        }

        public void EnableAndSetControls(bool enable)
        {
            chartConfig_view1.EnableControls(enable);
            chartConfig_view1.SetDefaultInterval(SyncTime);
        }

        /// <summary>
        /// 读取队列中数据进行展示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TimeRefreshChart_Tick(object sender, EventArgs e)
        {
            // A tick is skipped only when monitoring is off and the queue is empty, so packets
            // queued before a stop are still drawn.
            if (!_IsMonitor && m_chartDataQueue.Count == 0)
            {
                return;
            }
            GetMonitorBuf(out m_chartData);
            if (m_chartData.Count == 0)
            {
                return;
            }
            DataHandle.InitCacheData();
            // Once a YT stop is pending, samples go to the chart without trigger filtering.
            if (!m_isStopShow)
            {
                triggerInfo1.FilteringData(ref m_chartData);
            }

            if (RefreshChartCurse != null)
            {
                RefreshChartCurse(m_chartData);
            }
            // YT waits until the page after the trigger has filled, while XY stops as soon as the
            // merged packet reports a stop.
            if (m_osc.Osctype == OscilloscopeType.Yt ? IsStopShow() : m_chartData.IsStopShow)
            {
                //在刷新触发点数据前停止采集
                StopGetData();
                //如果上一次触发丢掉一次数据，会导致触发点数据刷新异常
                chartConfig_view1.RefreshTrigCursor(m_triggerCount);
                // Resetting the trigger list and the pending flag readies the next capture.
                m_triggerCount = new List<int>();
                m_isStopShow = false;
                //此时才允许使用示波器的按钮功能
                target2.RefreshUiByEnable(true);
                triggerInfo1.RefreshUiByEnable(true);
                groupBox1.Enabled = true;
            }
        }

        /// <summary>
        /// With 2000 per page and ratio 0.125, the threshold is 1750: a trigger at 200 grows to
        /// 700, 1200, 1700, then 2200 and stops. Only the first recorded trigger is compared.
        /// </summary>
        private bool IsStopShow()
        {
            if (m_chartData.IsStopShow && !m_isStopShow)
            {
                m_isStopShow = true;
            }
            if (m_chartData.IsStopShow)
            {
                m_triggerCount.Add(-m_chartData.StopPos());//停止显示时，记录停止显示的后后一个点
            }
            if (m_isStopShow)
            {
                for (int i = 0; i < m_triggerCount.Count; i++)
                {
                    // Channel 0's sample count is the tick length; the tick has already returned
                    // on an empty merge, so index 0 exists.
                    m_triggerCount[i] += m_chartData[0].Datas.Count;
                }
            }

            if (m_triggerCount.Count == 0)
            {
                return false;
            }
            return m_isStopShow
                && m_triggerCount[0] >= m_perPageCount * (1 - m_triggerRatio);
        }

        /// <summary>
        /// 开始采集
        /// </summary>
        private bool StartGetData()
        {
            // Sequence: read the chart interval, start, wait 500 ms, then download the buffer
            // built from the target variables. Any missing delegate or false result returns false
            // with monitoring unchanged.
            RefreshTime(chartConfig_view1.GetInterVal());
            if (EthercatComm.OscilloscopeStart == null || !EthercatComm.OscilloscopeStart())//开始
            {
                return false;
            }
            System.Threading.Thread.Sleep(500);
            byte[] arys = m_osc.Targets.GetAllVars().CreateOscopeBuf();
            if (EthercatComm.OscilloscopeConfig == null)
            {
                return false;
            }
            if (!EthercatComm.OscilloscopeConfig(arys))
            {
                return false;
            }
            m_isDownloaded = true;
            lock (_locker)
            {
                // Clearing drops packets left from an earlier run so they are not drawn with the
                // new configuration.
                m_chartDataQueue.Clear();
            }
            _IsMonitor = true;
            threadFlag = true;
            return true;
        }

        /// <summary>
        /// 停止采集
        /// </summary>
        private bool StopGetData()
        {
            // Returns false only when no stop delegate exists; otherwise monitoring is cleared
            // after the stop request.
            if (EthercatComm.OscilloscopeStop == null)
            {
                return false;
            }
            EthercatComm.OscilloscopeStop();
            _IsMonitor = false;
            return true;
        }



        /// <summary>
        /// 重构所有示波器数据，将每包的数据平均分成包队列中数据个数份
        /// 备注：避免大量数据堆积在一起导致的分析时间过长
        /// </summary>
        /// <param name="data">数据包</param>
        private void ReBuildDataToQueue(OScopeDatas data)
        {
            // Splits by entry count: 9 entries with a value of 3 queue 3 (9/3), then 3 (6/2), and
            // the remaining 3 whole.
            for (int i = m_queueItemPackageNum; i > 1; i--)
            {
                OScopeDatas items = new OScopeDatas();
                items.AddRange(data.GetRange(0, data.Count / i));
                AddToQueue(items);
                data.RemoveRange(0, data.Count / i);
            }
            AddToQueue(data);
        }

        /// <summary>
        /// 添加到队列
        /// </summary>
        /// <param name="regVal"></param>
        private void AddToQueue(OScopeDatas regVal)
        {
            // Called from the worker thread, so enqueueing takes the same lock the UI thread uses
            // to drain.
            lock (_locker)
            {
                m_chartDataQueue.Enqueue(regVal);
            }
        }

        /// <summary>
        /// 获取队列中所有数据
        /// </summary>
        /// <param name="items"></param>
        private void GetMonitorBuf(out OScopeDatas items)
        {
            // The first dequeued packet becomes the result object itself, and each later packet's
            // DataIndexs and Datas are appended to the entry with the same index; an empty queue
            // yields a new empty OScopeDatas.
            lock (_locker)
            {
                items = new OScopeDatas();
                while (m_chartDataQueue.Count > 0)
                {
                    OScopeDatas item = m_chartDataQueue.Dequeue();
                    if (items.Count < 1)
                    {
                        items = item;
                        continue;
                    }
                    for (int i = 0; i < item.Count; i++)
                    {
                        items[i].DataIndexs.AddRange(item[i].DataIndexs);
                        items[i].Datas.AddRange(item[i].Datas);
                    }
                }
            }
        }
    }
}
