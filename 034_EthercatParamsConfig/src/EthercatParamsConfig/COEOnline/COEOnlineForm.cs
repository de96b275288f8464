/*
 * Shows a slave device's object dictionary as a tree and keeps the values of the rows on screen
 * refreshed, and lets the user write a value to a writable leaf entry. RefreshUI supplies the
 * device, timeout and filter, and must run before rows exist, a filter button changes or a
 * double-click. Two loops share state through locker. A 50 ms UI timer publishes the visible rows
 * as the request list and applies the latest result buffer to the tree nodes. A thread-pool loop,
 * started on Load, reads that list every 100 ms, sends one read request through
 * EthercatComm.COEComm and stores the parsed results as the buffer.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EthercatParamsConfig.COEOnline
{
    public partial class COEOnlineForm : Form
    {
        private EthercatSlaveDevParam m_dev;//从站信息
        /// <summary>
        /// Passed into every read and write request buffer.
        /// </summary>
        private int m_timeout;//对象字典读写超时
        /// <summary>
        /// Gates both the timer tick and the background loop; SuspendTimer clears it unless the
        /// selected index is 4.
        /// </summary>
        private bool monitorFlag;//监控使能

        /// <summary>
        /// Guards only the swapping of the m_coeOnlineItems and m_coeOnlineBuf references between
        /// the UI thread and the pool thread, not the lists' contents.
        /// </summary>
        private object locker = new object();
        private List<DictionaryInfoTree.ObjectNode> m_roots = new List<DictionaryInfoTree.ObjectNode>();//设备的所有对象，tlv树节点
        private CoeOnlineItems m_coeOnlineItems = new CoeOnlineItems();//当前表格可显示的项
        private CoeOnlineItems m_coeOnlineBuf = new CoeOnlineItems();//监控器获取到的有效值缓冲区
        /// <summary>
        /// Rebuilt on each tick from the latest results, keyed by Index text followed by SubIndex
        /// text.
        /// </summary>
        private Dictionary<string, CoeOnlineItem> m_coedict = new Dictionary<string, CoeOnlineItem>();
        /// <summary>
        /// Maps the same key to the visible tree node; refilled by CollectCurrentFormItems and read
        /// only on the UI thread.
        /// </summary>
        private Dictionary<string, DictionaryInfoTree.ObjectNode> m_nodedict = new Dictionary<string, DictionaryInfoTree.ObjectNode>();
        /// <summary>
        /// Keeps the MonitorItems loop running; once StopTimer clears it, the loop ends after its
        /// current pass.
        /// </summary>
        private bool threadFlag;

        public COEOnlineForm()
        {
            InitializeComponent();
            InitTreeListView();
        }

        /// <summary>
        /// Column 3 holds the live value and column 4 its error text; a node can be expanded only
        /// when its Childs list is non-null and non-empty.
        /// </summary>
        private void InitTreeListView()
        {
            tlv.GetColumn(0).AspectGetter = delegate (Object x) { return (x as DictionaryInfoTree.ObjectNode).DictIndex; };
            tlv.GetColumn(1).AspectGetter = delegate (Object x) { return (x as DictionaryInfoTree.ObjectNode).Name; };
            tlv.GetColumn(2).AspectGetter = delegate (Object x) { return (x as DictionaryInfoTree.ObjectNode).Flags; };
            tlv.GetColumn(3).AspectGetter = delegate (Object x) { return (x as DictionaryInfoTree.ObjectNode).SettingVal; };
            tlv.GetColumn(4).AspectGetter = delegate (Object x) { return (x as DictionaryInfoTree.ObjectNode).ErrMsg; };
            tlv.CanExpandGetter = delegate (Object x) { var list = (x as DictionaryInfoTree.ObjectNode).Childs; return (list != null) && list.Count > 0; };
            tlv.ChildrenGetter = delegate (Object x) { return (x as DictionaryInfoTree.ObjectNode).Childs; };

            tlv.FormatCell += delegate (object sender, BrightIdeasSoftware.FormatCellEventArgs args)
            {
                // Only the value column is coloured: red while the node has an error message,
                // black otherwise.
                if (args.Column.Index != 3)
                    return;
                var node = args.Model as DictionaryInfoTree.ObjectNode;
                args.SubItem.ForeColor = ((node.ErrMsg != null) && (node.ErrMsg != "")) ? System.Drawing.Color.Red : System.Drawing.Color.Black;
            };
            
        }

        private void tlv_CellToolTipShowing(object sender, BrightIdeasSoftware.ToolTipShowingEventArgs e)
        {
            // Tooltips appear only on the error column, and only for a non-empty message.
            if ((e.Column == null) || (e.Column != tlv.GetColumn(4)))
                return;
            var node = e.Model as DictionaryInfoTree.ObjectNode;
            if ((node.ErrMsg == null) || ( node.ErrMsg == ""))
                return;
            e.Text =Utils.TooltipNewline( node.ErrMsg);
        }

        /// <summary>
        /// 暂停监控，当tab切换到别的菜单或关闭窗口时调用，release_monitor
        /// </summary>
        public void SuspendTimer(int selectedIndex)
        {
            // Leaves the background loop alive but pauses monitoring for any index other than 4;
            // the timer keeps ticking and returns early. For example, SuspendTimer(2) sets
            // monitorFlag to false.
            threadFlag = true;
            if (selectedIndex == 4)
                monitorFlag = true;
            else
                monitorFlag = false;
        }

        public void StopTimer()
        {
            timer1.Stop();
            threadFlag = false;
        }

        private void COEOnlineForm_Load(object sender, EventArgs e)
        {
            // Both flags are set before the loop is queued, because MonitorItems exits at once
            // when threadFlag is false.
            timer1.Start();
            monitorFlag = true;
            threadFlag = true;
            System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(MonitorItems), null);
        }

        /// <summary>
        /// 全部
        /// </summary>
        private void allObjDictRbtn_CheckedChanged(object sender, EventArgs e)
        {
            FillTreeListView(DictionaryInfoTree.PdoMapFilter.All);
        }

        /// <summary>
        /// rxPdo
        /// </summary>
        private void rxPdoObjDictRbtn_CheckedChanged(object sender, EventArgs e)
        {
            FillTreeListView(DictionaryInfoTree.PdoMapFilter.Rx);
        }
        /// <summary>
        /// txPdo
        /// </summary>
        private void txPdoObjDictRbtn_CheckedChanged(object sender, EventArgs e)
        {
            FillTreeListView(DictionaryInfoTree.PdoMapFilter.Tx);
        }

        /// <summary>
        /// 双击进入弹出设置框
        /// </summary>
        private void tlv_DoubleClick(object sender, EventArgs e)
        {
            var node = tlv.SelectedObject as DictionaryInfoTree.ObjectNode;
            if (node == null)
                return;
            // Entries flagged "ro" in any letter case and nodes with a Childs list, even an empty
            // one, cannot be edited.
            if (node.Flags.ToLower() == "ro")
                return;
            if (node.Childs != null)//非底节点
                return;
            // The dialog writes the new value into this same entry_val on OK. The request item is
            // then built from the entry and given that value before it is sent.
            var entry_val = node.ToEntryInfo_Val();//资料项
            SetValueForm setValueDlg = new SetValueForm(entry_val, this.m_dev.FastDictInfo);
            if (setValueDlg.ShowDialog() == DialogResult.OK)
            {
                var item = GetObjectItem(node);
                item.InitCoE(entry_val.Entry, m_dev.DevNum);//写入值
                if (entry_val.Value != null)
                {
                    item.Value = entry_val.Value;
                    EditOnlineItem(item);//edit COE
                }
            }
        }

        /// <summary>
        /// 根据XML文件更新菜单树 在开启连接后被调用
        /// </summary>
        private void FillTreeListView(DictionaryInfoTree.PdoMapFilter filter)
        {
            // Replaces m_roots, which the tick refreshes and the background parse also receives.
            m_roots = DictionaryInfoTree.Create(m_dev.FastDictInfo, filter);
            tlv.Roots = m_roots;
        }

        /// <summary>
        /// 按下COE读取和写入按钮后刷新
        /// </summary>
        public void RefreshUI(EthercatSlaveDevParam devInfo,int timeout, DictionaryInfoTree.PdoMapFilter filter)
        {
            // Must run before monitoring can produce requests, since m_dev is read by every
            // request and tree build.
            m_dev = devInfo;
            m_timeout = timeout;//写入超时
            FillTreeListView(filter);//刷新菜单树
        }
        
        #region monitor
        private void SetMonitorItems(CoeOnlineItems items)
        {
            lock (locker)
            {
                m_coeOnlineItems = items;
            }
        }

        private void SetMonitorBuf(CoeOnlineItems items)
        {
            lock (locker)
            {
                m_coeOnlineBuf = items;
            }
        }

        /// <summary>
        /// Returns the shared reference rather than a copy.
        /// </summary>
        private CoeOnlineItems GetMonitorItems()
        {
            CoeOnlineItems items = new CoeOnlineItems();
            lock (locker)
            {
                items = m_coeOnlineItems;
            }
            return items;
        }

        private CoeOnlineItems GetMoniotrBuf()
        {
            CoeOnlineItems items = new CoeOnlineItems();
            lock (locker)
            {
                items = m_coeOnlineBuf;
            }
            return items;
        }

        private CoeOnlineItems CollectCurrentFormItems()
        {
            CoeOnlineItems items = new CoeOnlineItems();
            m_nodedict.Clear();
            // Walks only the rows on screen. For example, with TopItemIndex 10 and RowsPerPage 20
            // it visits rows 10 to 29.
            for (int i = tlv.TopItemIndex; i < (tlv.TopItemIndex+tlv.RowsPerPage); i++)
            {
                // Any exception, such as a row index past the last row or a duplicate key in
                // m_nodedict, ends the walk and keeps the items gathered so far.
                try
                {
                    var item = this.tlv.MakeListViewItem(i).RowObject as DictionaryInfoTree.ObjectNode;
                    int subIndex = CheckRules.SubIndexToIntVal(item.ToEntryInfo_Val().Entry.SubIndex);
                    // Skips sub-index 0 rows that have children, so parent object rows are not
                    // requested.
                    if ((subIndex == 0) && (item.Childs != null))
                        continue;
                    items.Add(CreateMonitorNodesDict(item));//实例化监控item
                }
                catch
                {
                    return items;
                }
            }
            return items;
        }

        private CoeOnlineItem CreateMonitorNodesDict(DictionaryInfoTree.ObjectNode x)
        {
            var item = GetObjectItem(x);
            // Dictionary.Add throws when two visible rows produce the same key;
            // CollectCurrentFormItems catches this and stops collecting.
            string k = item.Index.ToString() + item.SubIndex.ToString();
            m_nodedict.Add(k, x);
            return item;
        }

        private CoeOnlineItem GetObjectItem(DictionaryInfoTree.ObjectNode x)
        {
            CoeOnlineItem item = new CoeOnlineItem();
            // Builds a fresh item from the node's entry and the device number; used for both
            // monitoring and writes.
            item.InitCoE(x.ToEntryInfo_Val().Entry, m_dev.DevNum);//获取Item的值
            return item;
        }

        private void UpdateTlvRoots(CoeOnlineItems items)
        {
            m_coedict.Clear();
            items.ForEach(item =>
            {
                string k = item.Index.ToString() + item.SubIndex.ToString();
                m_coedict.Add(k, item);
            });
            // Results for nodes that are no longer visible are ignored. On a non-zero status the
            // item's Value holds error text, so SettingVal keeps its last good value while ErrMsg
            // shows the error.
            foreach (var k in m_nodedict.Keys)
            {
                if (m_coedict.ContainsKey(k))
                {
                    if (m_coedict[k].Status == 0)
                    {
                        m_nodedict[k].SettingVal = m_coedict[k].Value;
                        m_nodedict[k].ErrMsg = "";
                    }
                    else
                        m_nodedict[k].ErrMsg = m_coedict[k].Value;
                }
            }
        }
        
        /// <summary>
        /// 在UI线程显示值 降低CPU占用率
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // The buffer applied here may answer an earlier page's request; matching by key means
            // only rows still on screen are updated.
            if (!monitorFlag)
                return;
            //读最新值时，创建截图，读的过程取最新值
            //遍历表格
            CoeOnlineItems nowItems = CollectCurrentFormItems();
            SetMonitorItems(nowItems);
            CoeOnlineItems items = GetMoniotrBuf();
            UpdateTlvRoots(items);
            tlv.RefreshObjects(m_roots);

        }

        /// <summary>
        /// 采集值 降低CPU占用率
        /// </summary>
        private void MonitorItems(object state)
        {
            while (threadFlag)
            {
                System.Threading.Thread.Sleep(100);//flush
                if (monitorFlag)
                {
                    var items = GetMonitorItems();
                    // An empty list means no visible leaf rows, so no request is sent.
                    if (items.Count != 0)//处于监控连接状态
                    {
                        items = MoniotrCOEItems(items);
                        SetMonitorBuf(items);
                    }
                }
            }
        }

        
        private CoeOnlineItems MoniotrCOEItems(CoeOnlineItems items)
        {
            //每次填充slaveInfo
            byte[] coe_req = items.CreateMonitorRequestBuf(m_dev.VenderID,m_dev.ProductCode, CoeOnlineItems.SupportMode.Read, m_timeout, m_dev.DevNum);
            // Without a COEComm handler the items are returned as InitCoE left them.
            if (EthercatComm.COEComm == null)
                return items;
            var result = EthercatComm.COEComm(coe_req);//触发事件
            //解析返回的数据 调用CoeOnlineItem的方法解析byte[]为字符串
            CoeOnlineItems outItems = new CoeOnlineItems();
            // When parsing fails, every requested item is marked with status 1 and carries the
            // error text, which UpdateTlvRoots then shows in the error column.
            if (CoeOnline_Item_Native.Parse(result.buffer, out outItems, m_roots))
                return outItems;
            else
            {
                items.ForEach(it =>
                    {
                        it.Status = 1;//invalid
                        it.Value = result.errmsg;//具体的读取说明
                    });
                return items;
            }
        }

        /// <summary>
        /// write 项
        /// </summary>
        private void EditOnlineItem(CoeOnlineItem item)
        {
            // Builds one write request for the item and sends it straight from the UI thread;
            // nothing is sent when no COEComm handler is set.
            byte[] coe_edit = item.CreateEditRequestBuf(m_dev.VenderID, m_dev.ProductCode, m_timeout, m_dev.DevNum);
            if (EthercatComm.COEComm == null)
                return;
            var result = EthercatComm.COEComm(coe_edit);//触发事件
            // A null errmsg also counts as a failure, since null is not equal to "".
            if (result.errmsg != "")
                UIUtils.ShowErrMsg(Lang.Tr("失败：") + result.errmsg);
            else
                UIUtils.ShowInfoMsg(Lang.Tr("写入成功"));
        }
        
        #endregion
    }
}
