/*
 * Shows the I/O mapping entries of one EtherCAT slave device in an ObjectListView, where users can
 * edit register addresses and write values to PLC registers through `EthercatComm`. `RefreshUI`
 * supplies the device and list data. The load handler starts a UI timer and a thread-pool loop
 * that together monitor register values. The loop clones `m_reg`, reads the addresses and stores
 * converted results in `m_regVal`. Each timer tick rebuilds `m_reg` from the current mapping,
 * merges in `m_regVal` by address and redraws the list. `locker` guards both lists while they are
 * cloned or replaced.
 */
using BrightIdeasSoftware;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace EthercatParamsConfig.IOMapping
{
    public partial class IOMappingForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Snapshot of one monitored register: its address text, its entry data type, its last
        /// value as text, and a flag that is true only when the last read returned a value for that
        /// address.
        /// </summary>
        public class IORegVal
        {
            public string addr;
            public string type;
            public string value;
            public bool flag;

            public IORegVal(string addr, string t, string val, bool flag)
            {
                this.addr = addr;
                this.type = t;
                this.value = val;
                this.flag = flag;
            }

            public IORegVal()
            {

            }
        }

        /// <summary>
        /// Guards `m_reg` and `m_regVal` while they are cloned or replaced, so that the UI thread
        /// and the polling thread never swap or copy them at the same moment.
        /// </summary>
        object locker = new object();
        /// <summary>
        /// Rebuilt on each timer tick in the same order as `IOMapParams`, so a row index in the
        /// list is also an index into this list.
        /// </summary>
        List<IORegVal> m_reg = new List<IORegVal>();
        /// <summary>
        /// Latest results from the polling thread, replaced as a whole by `SetMonitorBuf` and read
        /// as a copy by `GetMonitorBuf`.
        /// </summary>
        List<IORegVal> m_regVal = new List<IORegVal>();
        // Creates the ListView control and initializes it with the columns.
        public IOMappingForm()
        {
            InitializeComponent();
            // Must run after `InitializeComponent`, because it attaches getters to the columns
            // created there; `InitCbxAddressType` then sets `m_addrType` to "HD".
            InitObjectListView();
            InitCbxAddressType();
        }

        /// <summary>
        /// Only the address and value columns pass, so `CellEditStarting` cancels edits in every
        /// other column.
        /// </summary>
        private bool IsRowEdit(int index)
        {
            return index == (int)IOMappingFormColumIndex.ColumnAdress ||
               index == (int)IOMappingFormColumIndex.ColumnValue;
        }
        
        /// <summary>
        /// Converts the text to bytes for the entry's data type, pads them to 4 bytes and reads
        /// them as an `Int32`. It returns true only when the row has a monitored value and the
        /// non-empty new text differs from it. `value` is filled even when the result is false.
        /// </summary>
        private bool NeedToWriteValue(object x, string stringval, out int value)
        {
            value = 0;
            //先判断值本身格式是否合法
            byte[] valbuf;
            // Finds the row position by reference; this position matches `m_reg` because both
            // lists follow `IOMapParams` order.
            int index = m_slaveDev.IOMapParams.FindIndex(item => item == x);
            if (!EntryInfo_Val.CheckValThenConvertToByteArry(stringval, (x as IOMapParam).Entry.DataType, out valbuf))
            {
                return false;
            }
            byte[] valBytes = new byte[4];
            Array.Copy(valbuf, valBytes, valbuf.Length);
            value = BitConverter.ToInt32(valBytes,0);
            //通过判断value与slaveDev.IOMapParams的值是否相同进行优化
            if (m_reg.Count == 0)
            {
                return false;
            }
            if (index < 0 || index > m_reg.Count - 1)
            {
                return false;
            }
            if (stringval != "" && m_reg[index].value != stringval)
            {
                return true;
            }
            return false;
        }

        private void InitObjectListView()
        {
            olv.GetColumn((int)IOMappingFormColumIndex.ColumnSequence).AspectGetter = delegate(object x)
            {
                return (x as IOMapParam).IndexInfo;
            };
            olv.GetColumn((int)IOMappingFormColumIndex.ColumnName).AspectGetter = delegate(object x)
            {
                return (x as IOMapParam).Entry.Name;
            };
            olv.GetColumn((int)IOMappingFormColumIndex.ColumnAdress).AspectGetter = delegate(object x)
            {
                return (x as IOMapParam).Addr;
            };
            // Invalid address text is dropped silently, and the old address remains; user messages
            // come from `olv_CellEditFinishing`.
            olv.GetColumn((int)IOMappingFormColumIndex.ColumnAdress).AspectPutter = delegate(object x, object newValue)
            {
                ushort addrMin, addrMax;
                string value = (string)newValue;
                if (CheckRules.ParseRegAddr(value, out addrMin, out addrMax))
                {
                    (x as IOMapParam).Addr = value;
                }
            };
            olv.GetColumn((int)IOMappingFormColumIndex.ColumnDataType).AspectGetter = delegate(object x)
            {
                return (x as IOMapParam).Entry.DataType;
            };
            olv.GetColumn((int)IOMappingFormColumIndex.ColumnBitLen).AspectGetter = delegate(object x)
            {
                return (x as IOMapParam).Entry.BitLen;
            };
            // Shows an empty cell until the first timer tick has filled `m_reg`.
            olv.GetColumn((int)IOMappingFormColumIndex.ColumnValue).AspectGetter = delegate(object x)
            {
                int index = m_slaveDev.IOMapParams.FindIndex(item => item == x);
                if (m_reg.Count == 0)
                {
                    return "";
                }
                if (index < 0 || index > m_reg.Count - 1)
                {
                    return "";
                }
                return m_reg[index].value;
            };
            // Unchanged or invalid input never reaches the PLC, and nothing is written while the
            // write delegate is null.
            olv.GetColumn((int)IOMappingFormColumIndex.ColumnValue).AspectPutter = delegate(object x, object newValue)
            {
                int value;
                if (!NeedToWriteValue(x, newValue.ToString(), out value))
                {
                    return;
                }
                if (EthercatComm.WritePLCRegValue != null)
                {
                    EthercatComm.WritePLCRegValue(((IOMapParam)x).Addr, value);
                }
            };
            olv.FormatCell += delegate(object sender, FormatCellEventArgs args)
            {
                if (args.Column.Index != (int)IOMappingFormColumIndex.ColumnValue)
                {
                    return;
                }
                if (args.RowIndex < 0 || args.RowIndex >= m_reg.Count)
                {
                    return;
                }
                // Red marks a value whose last read failed or has not yet arrived, because
                // `SetMonitorItems` resets `flag` to false on each tick.
                args.SubItem.ForeColor = m_reg[args.RowIndex].flag ? System.Drawing.Color.Black : System.Drawing.Color.Red;
            };
            olv.CellEditActivation = ObjectListView.CellEditActivateMode.DoubleClick;
            olv.CellEditStarting += delegate(object sender, CellEditEventArgs e)
            {
                e.Cancel = !IsRowEdit(e.Column.Index);
            };
        }

        private void InitCbxAddressType()
        {
            List<string> addrTypes = new List<string> { "D", "HD" };
            List<UIItem> items = new List<UIItem>();
            addrTypes.ForEach(t => { items.Add(new UIItem(t, t)); });
            UIUtils.InitToolComboBox(toolCbxAddrType, items);
            UIUtils.SetUIControl(toolCbxAddrType, "HD");
            m_addrType = (string)UIUtils.GetUIControl(toolCbxAddrType);
        }

        /// <summary>
        /// Keeps the current selection across `SetObjects`, and it stores `m_slaveDev`, which the
        /// timer tick dereferences and therefore needs set beforehand.
        /// </summary>
        public void RefreshUI(EthercatSlaveDevParam slaveDev, EthercatSlaveDevParams slaveDevs, bool hasAddr)
        {
            m_slaveDev = slaveDev;
            m_slaveDev.IOMapParams.Refresh(m_slaveDev, slaveDevs, m_addrType, hasAddr);
            var item = olv.SelectedObject;
            m_slaveDevs = slaveDevs;
            if (m_slaveDev.IOMapParams.Count > 0)
            {
                // Takes the first run of digits of the first address, so "HD1000" shows "1000";
                // with no digits, the box becomes empty.
                InitAddress.Text = Regex.Match(m_slaveDev.IOMapParams[0].Addr, "(\\d+)").Value.ToString();
            }
            olv.SetObjects(m_slaveDev.IOMapParams);
            olv.SelectObject(item);
        }
        EthercatSlaveDevParam m_slaveDev;
        string m_addrType;
        /// <summary>
        /// Value edits return at once, because their AspectPutter handles them. Address edits must
        /// pass the validity check, use only the D or HD prefix, and be unique across all slaves,
        /// or else the old value is restored.
        /// </summary>
        private void olv_CellEditFinishing(object sender, CellEditEventArgs e)
        {
            if (e.Column.Index == (int)IOMappingFormColumIndex.ColumnValue)
            {
                return;
            }
            if (EthercatComm.CheckRegValid != null)
            {
                if (!EthercatComm.CheckRegValid(e.NewValue as string))
                {
                    UIUtils.ShowWarnMsg(Lang.Tr("非法地址，请重新输入。"));
                    //恢复原来的值
                    e.NewValue = e.Value;
                }
                else
                {
                    Match m = Regex.Match(e.NewValue.ToString(), @"([A-Z]+)(\d+)");
                    if (m.Groups[1].Value != "D" && m.Groups[1].Value != "HD")
                    {
                        UIUtils.ShowErrMsg(Lang.Tr("IO映射目前只支持映射到D、HD寄存器。"));
                        e.NewValue = e.Value;
                        return;
                    }
                    // Keeps only the matched prefix-and-number part, which drops any other
                    // characters around it.
                    e.NewValue = m.Groups[0].Value;
                }
            }
            // An unchanged address is not counted as a duplicate of itself.
            if (IOMapParams.IsSameRegName(m_slaveDevs, e.NewValue as string) &&
                !e.NewValue.Equals(e.Value))
            {
                UIUtils.ShowWarnMsg(Lang.Tr("地址重复，请重新输入。"));
                //恢复原来的值
                e.NewValue = e.Value;
            }
            olv.RefreshItem(e.ListViewItem);
        }

        EthercatSlaveDevParams m_slaveDevs;
        private void RefreshOlv()
        {
            olv.RefreshObjects(m_slaveDev.IOMapParams);
        }

        private void InitAddress_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepts digits up to 8 characters, which keeps `Convert.ToInt32` below 99,999,999,
            // and backspace (char 8) is always allowed.
            e.Handled = (!Char.IsNumber(e.KeyChar) || InitAddress.Text.Length == 8) && (e.KeyChar != (char)8);
        }
        
        /// <summary>
        /// Gives all entries consecutive even addresses starting from the typed number, then
        /// refreshes the list, and warns if `Refresh` changed any address.
        /// </summary>
        private void InitAddress_Leave(object sender, EventArgs e)
        {
            int addr;
            int startAddr;
            if (EthercatComm.CheckRegValid == null)
            {
                return;
            }
            // The number must be valid with both prefixes, so a later change of prefix cannot
            // create an invalid register.
            List<string> Regs = new List<string> { "HD" + InitAddress.Text, "D" + InitAddress.Text };
            if (string.IsNullOrEmpty(InitAddress.Text) || !Regs.TrueForAll(item => EthercatComm.CheckRegValid(item)))
            {
                UIUtils.ShowErrMsg(Lang.Tr("地址输入错误"));
                return;
            }
            else
            {
                startAddr = Convert.ToInt32(InitAddress.Text) < 100 ? 100 : Convert.ToInt32(InitAddress.Text);
            }
            // Rounds down to even and steps back once, because the first `+= 2` restores it. For
            // "101": 101/2*2 = 100, addr = 98, and the entries get 100, 102, 104; input below 100,
            // such as "7", starts at 100.
            addr = startAddr / 2 * 2 - 2;
            m_slaveDev.IOMapParams.ForEach(obj=>obj.Addr = string.Format("{0}{1}", m_addrType, (addr += 2).ToString()));
            RefreshUI(m_slaveDev, m_slaveDevs, true);
            // Resets the counter so that the same sequence can be compared after the refresh.
            addr = startAddr / 2 * 2 - 2;
            if (!m_slaveDev.IOMapParams.TrueForAll(obj => obj.Addr == string.Format("{0}{1}", m_addrType, (addr += 2).ToString()))) {
                UIUtils.ShowWarnMsg(string.Format("{0}\r\n{1}", Lang.Tr("地址重复"), Lang.Tr("已经赋值为从1000开始未使用过的地址")));
            }
            olv.Focus();
        }

        /// <summary>
        /// When a start address is present, the mapping is renumbered with the new prefix.
        /// </summary>
        private void toolCbxAddrType_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_addrType = (string)UIUtils.GetUIControl(toolCbxAddrType);
            if (string.IsNullOrEmpty(InitAddress.Text))
            {
                return;
            }
            InitAddress_Leave(sender, e);
        }

        bool monitorFlag = false;
        bool threadFlag = false;

        /// <summary>
        /// Keeps the polling loop flagged to run, but it reads registers only while the given index
        /// is 3.
        /// </summary>
        public void SuspendTimer(int selectedIndex)
        {
            threadFlag = true;
            monitorFlag = selectedIndex == 3;
        }

        /// <summary>
        /// Stops the tick, and clearing `threadFlag` ends `ReadReg` after its current 100 ms sleep.
        /// </summary>
        public void StopTimer()
        {
            timer1.Stop();
            threadFlag = false;
        }

        private void IOMappingForm_Load(object sender, System.EventArgs e)
        {
            timer1.Start();
            monitorFlag = true;
            threadFlag = true;
            // The polling loop runs on a pool thread, so `ReadReg` never touches controls and
            // passes its data only through the locked buffers.
            ThreadPool.QueueUserWorkItem(new WaitCallback(ReadReg));
        }

        /// <summary>
        /// The order matters. `m_reg` is rebuilt with "0"/false and then overwritten from the
        /// buffer by address. An address the buffer lacks therefore shows 0 in red.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (!monitorFlag)
            {
                return;
            }
            SetMonitorItems();
            List<IORegVal> items;
            GetMonitorBuf(out items);
            UpdateItems(items);
            RefreshOlv();
        }

        /// <summary>
        /// Works on a copy of `m_reg`, so the UI list is never changed from this thread.
        /// </summary>
        public void ReadReg(Object o)
        {
            while (threadFlag)
            {
                List<IORegVal> items;
                if (monitorFlag)
                {
                    List<string> addrs = new List<string>();
                    GetMonitorItems(out items);
                    items.ForEach(item => { addrs.Add(item.addr); });
                    if (EthercatComm.ReadIOMappingRegValue != null)
                    {
                        List<byte[]> values = EthercatComm.ReadIOMappingRegValue(addrs);
                        // An empty read keeps the previous buffer, so the display keeps its last
                        // values.
                        if (values.Count != 0)
                        {
                            items.ForEach(item =>
                            {
                                // Finds the first match, so repeated addresses all take the value
                                // read at the first position.
                                int index = addrs.FindIndex(it => it == item.addr);
                                if (index == -1 || index >= values.Count)
                                {
                                    item.flag = false;
                                    return;
                                }
                                item.value = EntryInfo_Val.ByteArrayToVal(values[index], items[index].type);
                                item.flag = true;
                            });
                            SetMonitorBuf(items);
                        }
                    }
                }
                // Sleeps even while monitoring is off, so the loop still checks the flags about
                // every 100 ms.
                Thread.Sleep(100);
            }
        }

        /// <summary>
        /// Matches by address, not by position, because the mapping may have changed since the
        /// polling thread copied `m_reg`.
        /// </summary>
        private void UpdateItems(List<IORegVal> items)
        {
            m_reg.ForEach(it1 =>
            {
                IORegVal val = items.Find(it2 => it2.addr == it1.addr);
                if (val != null)
                {
                    it1.value = val.value;
                    it1.flag = val.flag;
                }
            });
        }

        private void SetMonitorBuf(List<IORegVal> regVal)
        {
            lock (locker)
            {
                m_regVal = Utils.Clone(regVal);
            }
        }

        private void GetMonitorBuf(out List<IORegVal> items)
        {
            lock (locker)
            {
                items = Utils.Clone(m_regVal);
            }
        }

        /// <summary>
        /// Reads `m_slaveDev`, so `RefreshUI` must have been called before the first monitoring
        /// tick.
        /// </summary>
        private void SetMonitorItems()
        {
            lock (locker)
            {
                m_reg.Clear();
                m_slaveDev.IOMapParams.ForEach(item => 
                {
                    m_reg.Add(new IORegVal(item.Addr, item.Entry.DataType, "0", false));
                });
            }
        }
        private void GetMonitorItems(out List<IORegVal> items)
        {
            lock (locker)
            {
                items = Utils.Clone(m_reg);
            }
        }
    }
}
