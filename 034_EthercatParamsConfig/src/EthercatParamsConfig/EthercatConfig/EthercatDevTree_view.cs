/*
 * A WinForms control that shows and edits the EtherCAT slave list of a shared EthercatDevParams
 * model, with a single "PLC Master" row above it. Init stores the model and fills both tree lists,
 * and every toolbar action then changes m_devs.SlaveDevs in place, renumbers stations to match
 * list positions and redraws through RefreshUI. Scan asks the device for all slaves, fills in
 * missing descriptions by reading SII and object dictionaries, and hands the new list out through
 * ScanEvent. Hardware calls run with a wait cursor, and while that cursor is set a message filter
 * swallows left mouse clicks.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System;
using BrightIdeasSoftware;
using System.Linq;
using System.Drawing;
using EthercatParamsConfig.MasterConfig;

namespace EthercatParamsConfig.EthercatConfig {
    public class EthercatDevTree_view : UserControl,IMessageFilter {
        /// <summary>
        /// The model every handler reads and changes; Init must run before any toolbar action,
        /// RefreshUI or AliasNotExistOrRepeat, since they all dereference it.
        /// </summary>
        private EthercatDevParams m_devs;
        public event Action<EthercatSlaveDevParam> SelectedIndexChanged;
        public event Action<int> DeleteEvent;
        public event Action<EthercatDevParams> ScanEvent;

        public EthercatDevTree_view() {
            InitializeComponent();
            InitObjectListView();
            CursorChanged += EthercatDevTree_view_CursorChanged;
        }

        /// <summary>
        /// Setting Cursor to WaitCursor installs this control as an application-wide message
        /// filter, and any other cursor removes it. Each long hardware call therefore sets the wait
        /// cursor before it starts and the arrow after it ends, so clicks are ignored only while
        /// the call runs.
        /// </summary>
        public void EthercatDevTree_view_CursorChanged(object sender,EventArgs e) {
            if(Cursor == Cursors.WaitCursor) {
                Application.AddMessageFilter(this);
            } else {
                Application.RemoveMessageFilter(this);
            }
        }

        /// <summary>
        /// Returning true stops the message before it is dispatched anywhere in the application,
        /// not only in this control.
        /// </summary>
        public bool PreFilterMessage(ref Message m) {
            // Block left mouse button events
            if((m.Msg >= 0x201) && (m.Msg <= 0x203)) {
                return true;
            } else {
                return false;
            }
        }

        #region -------------- initial functions ----------------
        private void InitObjectListView() {
            // Selecting a slave raises DeleteEvent with 0 when the entry carries the "lack of
            // xml:" marker and with 1 otherwise.
            tlv.SelectionChanged += (sender, e) => {
                var objlist = sender as TreeListView;
                var selectObj = objlist.SelectedObject as EthercatSlaveDevParam;
                if(selectObj == null) {
                    return;
                }
                if(DeleteEvent != null) {
                    DeleteEvent(selectObj.Name.Contains("lack of xml:") ? 0 : 1);
                }
            };
            // Entries with the "lack of xml:" marker are never passed on to SelectedIndexChanged
            // listeners.
            tlv.SelectedIndexChanged += (sender, e) => {
                var objlist = sender as TreeListView;
                var selectObj = objlist.SelectedObject as EthercatSlaveDevParam;
                if(selectObj == null || selectObj.Name.Contains("lack of xml:")) {
                    return;
                }
                if(SelectedIndexChanged != null) {
                    SelectedIndexChanged(selectObj);
                }
            };
            tlv.GetColumn(0).AspectGetter = (x) => {
                var dev = x as EthercatSlaveDevParam;
                if(dev == null) {
                    return null;
                }
                return String.Format("StationID:{0}  Alias:{1}  {2}",dev.DevNum,dev.AliasNum,dev.Name);
            };
            tlv.CellToolTipShowing += (sender,e) => {
                var model = e.Model as EthercatSlaveDevParam;
                if(model == null) {
                    return;
                }
                // The tooltip shows the same text as the row label, passed through
                // Utils.TooltipNewline.
                e.Text = Utils.TooltipNewline(String.Format("StationID:{0}  Alias:{1}  {2}",model.DevNum,model.AliasNum,model.Name));
            };
            
            #region tlvmaster
            // The master list holds a single dummy object (see RefreshUI), so this getter ignores
            // it and always returns a fixed label.
            this.tlvmaster.GetColumn(0).AspectGetter = (x) => {
                return "PLC Master";
            };
            // A double-click opens the master dialog with the current master settings, each
            // slave's display text and each slave's station number. On OK the settings are written
            // back into m_devs, the whole tree is rebuilt, and listeners get the current selection
            // again, which may be null.
            this.tlvmaster.DoubleClick += (sender,args) => {
                var select = this.tlvmaster.SelectedObject;
                if(select == null) {
                    return;
                }
                MasterConifgView.MasterConfigure master = new MasterConifgView.MasterConfigure();
                master.Init(m_devs.MasterDev.SyncTime,m_devs.MasterDev.AddressingByalias,m_devs.MasterDev.IsAutoAddRegCommnet,m_devs.MasterDev.GeneralTimeout);
                MasterConifgView view = new MasterConifgView(master,m_devs.SlaveDevs.ConvertAll(item => String.Format("StationID:{0}  Alias:{1}  {2}",item.DevNum,item.AliasNum,item.Name)),m_devs.SlaveDevs.ConvertAll(item => item.DevNum));

                if(view.ShowDialog() == DialogResult.OK) {
                    master.UpdateSlaves(master,m_devs);
                    this.Init(m_devs);
                    if(SelectedIndexChanged != null) {
                        SelectedIndexChanged(tlv.SelectedObject as EthercatSlaveDevParam);
                    }
                }
            };
            #endregion
        }

        /// <summary>
        /// Returns true when alias is 0 or when more than one slave holds it. A slave that checks
        /// its own alias counts itself, so aliases {5,5,7} give true for 5 and false for 7.
        /// </summary>
        public bool AliasNotExistOrRepeat(UInt32 alias) {
            if(alias == 0) {
                return true;
            }
            var selects = m_devs.SlaveDevs.FindAll(item => item.AliasNum == alias);
            return selects != null && selects.Count > 1;
        }

        #endregion ------------------------------------------

        #region ------------- Methods --------------
        /// <summary>
        /// Clearing the list first makes RefreshUI find no previous selection, so after Init the
        /// first slave is selected when there is one.
        /// </summary>
        public void Init(EthercatDevParams devParams) {
            this.tlv.SetObjects(null);
            m_devs = devParams;
            RefreshUI();
        }

        /// <summary>
        /// Keeps the current selection if that object is still in the list and otherwise falls back
        /// to the first slave. With an empty list the old selection is passed to SelectObject
        /// unchanged.
        /// </summary>
        public void RefreshUI() {
            var selectobj = this.tlv.SelectedObject;
            if(this.m_devs.SlaveDevs.IndexOf((selectobj as EthercatSlaveDevParam)) == -1) {
                if(this.m_devs.SlaveDevs.Count > 0) {
                    selectobj = this.m_devs.SlaveDevs[0];
                }
            }

            this.tlv.SetObjects(this.m_devs.SlaveDevs);
            this.tlv.SelectObject(selectobj);

            // The single placeholder object gives the master list exactly one row.
            this.tlvmaster.SetObjects(new List<int>() { 1 });
        }

        /// <summary>
        /// Turns the toolbar and both lists on or off together.
        /// </summary>
        public void EnableMenu(bool enable) {
            this.toolStrip1.Enabled = enable;
            this.tlv.Enabled = enable;
            this.tlvmaster.Enabled = enable;
        }

        #endregion -------------------------------------

        #region ------------ events ----------------

        private void toolBtnScan_Click(object sender,EventArgs e) {
            if(EthercatComm.Scan == null) {
                return;
            }
            // The empty list is replaced by the parse result, and ScanEvent receives whatever it
            // holds once the try block is left.
            EthercatDevParams ethlist = new EthercatDevParams();
            this.Cursor = Cursors.WaitCursor;
            try {
            var response = EthercatComm.Scan(EtherCatSlaveScan.CreateScanAllSlavesRequestBuf(m_devs.MasterDev.GeneralTimeout.ScanTimeout));
            var buf = response.buffer;
            if(response.errmsg != "") {
                UIUtils.ShowErrMsg(response.errmsg);
                this.Cursor = Cursors.Arrow;
                return;
            }
            if(!EthercatSlaveScan_Native.ParseScanBufAllSlaves(buf,out ethlist)) {
                UIUtils.ShowErrMsg(Lang.Tr("解析ethercat从站扫描信息失败"));
                this.Cursor = Cursors.Arrow;
                return;
            }
            // Slaves marked "lack of xml:" are resolved in place at index i. They are replaced by
            // a description looked up by vendor, product and revision number, or they are filled
            // in from data read back from the slave.
            for(int i = 0;i<ethlist.SlaveDevs.Count;i++) {
                if(ethlist.SlaveDevs[i].Name.Contains("lack of xml:")) {
                    EtherCATInfo info = EtherCATInfo.Find(int.Parse(ethlist.SlaveDevs[i].VenderID),
                        int.Parse(ethlist.SlaveDevs[i].ProductCode),
                        int.Parse(ethlist.SlaveDevs[i].RevisionNo));
                    if(info != null) {
                        EthercatSlaveDevParam info_new = new EthercatSlaveDevParam(i,info,ethlist.MasterDev.SyncTime);
                        ethlist.SlaveDevs.RemoveAt(i);
                        ethlist.SlaveDevs.Insert(i,info_new);
                    } else {
                        //读取SII和对象字典信息
                        bool isOk = false;
                        byte[] siibuf = new byte[0];
                        byte[] objectdictbuf = new byte[0];
                        string errmsg = "";
                        int retryCount = 5;
                        // Up to five attempts. Every attempt after the first waits ScanTimeout/5
                        // ms, so a 1000 ms timeout gives 200 ms gaps. A communication error moves
                        // on to the next attempt, but a parse failure shows a message and stops
                        // trying.
                        while(retryCount > 0) {
                            if(retryCount < 5) {
                                System.Threading.Thread.Sleep(m_devs.MasterDev.GeneralTimeout.ScanTimeout/5);
                            }
                            retryCount--;
                            response = EthercatComm.Scan(EtherCatSlaveScan.CreateReadSIIRequestBuf(i,m_devs.MasterDev.GeneralTimeout.ScanTimeout));
                            if(response.errmsg != "") {
                                continue;
                            }

                            buf = response.buffer;
                            errmsg = response.errmsg;
                            if(EthercatSlaveScan_Native.ParseSIIBuf(buf,out siibuf)) {
                                // Short pause between the SII read and the object-dictionary
                                // request.
                                System.Threading.Thread.Sleep(100);
                                response = EthercatComm.Scan(EtherCatSlaveScan.CreateReadSDOListRequest(i,m_devs.MasterDev.GeneralTimeout.ScanTimeout));
                                errmsg = response.errmsg;
                                if(response.errmsg != "") {
                                    continue;
                                }
                                buf = response.buffer;
                                if(EthercatSlaveScan_Native.ParseObjectdictBuf(buf,out objectdictbuf)) {
                                    isOk = true;
                                    break;
                                } else {
                                    isOk = false;
                                    UIUtils.ShowErrMsg(Lang.Tr("解析ethercat从站对象字典信息失败")+Lang.Tr("，站号：")+i);
                                    break;
                                }
                            } else {
                                UIUtils.ShowErrMsg(Lang.Tr("解析ethercat从站SII信息失败")+Lang.Tr("，站号：")+i);
                                break;
                            }
                        }
                        if(isOk) {
                            // Fills the entry at index i of ethlist from the two buffers that were
                            // read.
                            EthercatSlaveScan_Native.ParseSingleSlaveBuf(i,siibuf,objectdictbuf,ethlist,i);
                        } else {
                            UIUtils.ShowErrMsg(errmsg);
                        }
                    }
                }
            }
            } finally {
                // Runs on every exit, including the early error returns, so the click-blocking
                // filter is always removed.
                this.Cursor = Cursors.Arrow;
            }
            if(ScanEvent != null) {
                ScanEvent(ethlist);
            }

            // Re-reads the aliases of m_devs after listeners have handled the scan result.
            toolBtn_refresh_Click(null,null);
        }

        /// <summary>
        /// Sets station number and function mapping number to the list position for every entry
        /// from index to the end. Example: after removing position 1 from [0,1,2,3], calling this
        /// with 1 gives [0,1,2].
        /// </summary>
        private void RefreshDevNum(int index) {
            for(int i = index;i<m_devs.SlaveDevs.Count;i++) {
                m_devs.SlaveDevs[i].DevNum = i;
                m_devs.SlaveDevs[i].FuncMappingNum = (ushort)i;
            }
        }

        private void toolBtn_add_Click(object sender,EventArgs e) {
            SelectEthercatInfoForm form = new SelectEthercatInfoForm();
            if(form.ShowDialog() != DialogResult.OK) {
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            // The new slave's station number is its position at the end of the list, which
            // ReadAlias then uses to address the hardware.
            m_devs.SlaveDevs.Add(new EthercatSlaveDevParam(m_devs.SlaveDevs.Count,form.SelectInfo,m_devs.MasterDev.SyncTime));
            ReadAlias(m_devs.SlaveDevs[m_devs.SlaveDevs.Count - 1]);
            RefreshUI();
            tlv.SelectObject(m_devs.SlaveDevs[m_devs.SlaveDevs.Count - 1]);
            this.Cursor = Cursors.Arrow;
        }

        private void toolBtn_del_Click(object sender,EventArgs e) {
            var selectObj = tlv.SelectedObject as EthercatSlaveDevParam;
            if(selectObj == null) {
                return;
            }

            m_devs.SlaveDevs.Remove(selectObj);
            // DevNum still holds the removed slave's old position, and this is where renumbering
            // and the next selection start. If the last slave was removed, selection moves to the
            // new last slave, or to nothing when the list is empty.
            int index = selectObj.DevNum;
            RefreshDevNum(index);
            RefreshUI();
            if(m_devs.SlaveDevs.Count > index) {
                tlv.SelectObject(m_devs.SlaveDevs[index]);
            } else {
                tlv.SelectObject(m_devs.SlaveDevs.Count > 0 ? m_devs.SlaveDevs[m_devs.SlaveDevs.Count - 1] : null);
            }
            if(DeleteEvent != null) {
                // Listeners receive the number of slaves left.
                DeleteEvent(m_devs.SlaveDevs.Count);
            }
        }

        private void toolBtn_upwards_Click(object sender,EventArgs e) {
            var selectObj = tlv.SelectedObject as EthercatSlaveDevParam;
            if(selectObj == null) {
                return;
            }
            Utils.MoveUpward(m_devs.SlaveDevs,selectObj);
            // Renumbering starts one slot above the recorded station number so that both swapped
            // entries are covered. A slave at position 0 skips renumbering.
            int index = selectObj.DevNum - 1;
            if(index >= 0) {
                RefreshDevNum(index);
            }
            RefreshUI();
        }

        private void toolBtn_downwards_Click(object sender,EventArgs e) {
            var selectObj = tlv.SelectedObject as EthercatSlaveDevParam;
            if(selectObj == null) {
                return;
            }
            Utils.MoveDownward(m_devs.SlaveDevs,selectObj);
            int index = selectObj.DevNum;
            RefreshDevNum(index);
            RefreshUI();
        }

        /// <summary>
        /// The clone is added at the end of the list. Renumbering from the slot after the source
        /// reaches the clone, which then gets station number Count-1 before its alias is read.
        /// </summary>
        private void toolBtn_copyandadd_Click(object sender,EventArgs e) {
            var select = this.tlv.SelectedObject as EthercatSlaveDevParam;
            if(select == null) {
                return;
            }
            var newobj = select.Clone();
            this.m_devs.SlaveDevs.Add(newobj);
            this.Cursor = Cursors.WaitCursor;
            int selectIndex = select.DevNum;
            RefreshDevNum(selectIndex + 1);
            ReadAlias(m_devs.SlaveDevs[m_devs.SlaveDevs.Count - 1]);
            RefreshUI();
            tlv.SelectObject(m_devs.SlaveDevs[m_devs.SlaveDevs.Count - 1]);
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Reads two bytes from ESC register 0x0012 of the slave at dev.DevNum and stores the first
        /// parsed value as its alias. An error response or an empty parse sets the alias to 0, and
        /// without an ESCRegComm handler the alias is left unchanged.
        /// </summary>
        private void ReadAlias(EthercatSlaveDevParam dev) {
            byte[] buf = ESCRegPara.CreateReadESCRequsetBuf(dev.DevNum,m_devs.MasterDev.GeneralTimeout.ESCTimeout,(UInt16)Utils.FromHex("0012"),2);
            if(EthercatComm.ESCRegComm != null) {
                var response = EthercatComm.ESCRegComm(buf);

                var regvals = new List<UInt16>();
                if(response.errmsg == "") {
                    ESCReg_Native.ParseESCRegVal(response.buffer,regvals);
                }
                if(regvals.Count == 0) {
                    regvals = new List<UInt16>() { 0 };
                }
                dev.AliasNum = regvals[0];
            }
        }

        /// <summary>
        /// The button stays disabled while the aliases are read one slave at a time, so the read
        /// cannot be started again before it finishes. The rows are then redrawn with the new
        /// values.
        /// </summary>
        private void toolBtn_refresh_Click(object sender,EventArgs e) {
            this.toolBtn_refresh.Enabled = false;
            this.Cursor = Cursors.WaitCursor;
            m_devs.SlaveDevs.ForEach(dev => ReadAlias(dev));
            this.tlv.RefreshObjects(m_devs.SlaveDevs);
            this.Cursor = Cursors.Arrow;
            this.toolBtn_refresh.Enabled = true;
        }


        #endregion ------------ events ----------------

        #region ------------ designer ----------------

        /// <summary>
        /// Designer-owned container whose components are released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ToolStripContainer toolStripContainer1;
        private ToolStrip toolStrip1;
        private ToolStripButton toolBtn_add;
        private ToolStripButton toolBtn_del;
        private ToolStripButton toolBtn_upwards;
        private ToolStripButton toolBtn_downwards;
        private TreeListView tlv;
        private OLVColumn olvColumn1;
        private ToolStripButton toolBtn_copyandadd;
        private ToolStripButton toolBtnScan;
        private ToolStripButton toolBtn_refresh;
        private SplitContainer splitContainer1;
        private TreeListView tlvmaster;
        private OLVColumn olvColumn2;

        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a split container with the master list in the first panel and the
        /// slave list in the second, and a toolbar above it with seven buttons wired to the click
        /// handlers. Text and sizes come from the resource file.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EthercatDevTree_view));
            this.toolStripContainer1 = new ToolStripContainer();
            this.splitContainer1 = new SplitContainer();
            this.tlvmaster = new TreeListView();
            this.olvColumn2 = new OLVColumn();
            this.tlv = new TreeListView();
            this.olvColumn1 = new OLVColumn();
            this.toolStrip1 = new ToolStrip();
            this.toolBtnScan = new ToolStripButton();
            this.toolBtn_add = new ToolStripButton();
            this.toolBtn_copyandadd = new ToolStripButton();
            this.toolBtn_del = new ToolStripButton();
            this.toolBtn_upwards = new ToolStripButton();
            this.toolBtn_downwards = new ToolStripButton();
            this.toolBtn_refresh = new ToolStripButton();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tlvmaster)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tlv)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer1
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.splitContainer1);
            resources.ApplyResources(this.toolStripContainer1.ContentPanel, "toolStripContainer1.ContentPanel");
            resources.ApplyResources(this.toolStripContainer1, "toolStripContainer1");
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStrip1);
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.tlvmaster);
            this.splitContainer1.Panel2.Controls.Add(this.tlv);
            // 
            // tlvmaster
            // 
            this.tlvmaster.AllColumns.Add(this.olvColumn2);
            this.tlvmaster.CellEditUseWholeCell = false;
            this.tlvmaster.Columns.AddRange(new ColumnHeader[] { this.olvColumn2 });
            this.tlvmaster.Cursor = Cursors.Default;
            resources.ApplyResources(this.tlvmaster, "tlvmaster");
            this.tlvmaster.FullRowSelect = true;
            this.tlvmaster.GridLines = true;
            this.tlvmaster.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.tlvmaster.HideSelection = false;
            this.tlvmaster.MultiSelect = false;
            this.tlvmaster.Name = "tlvmaster";
            this.tlvmaster.ShowGroups = false;
            this.tlvmaster.UnfocusedSelectedBackColor = SystemColors.Highlight;
            this.tlvmaster.UnfocusedSelectedForeColor = SystemColors.HighlightText;
            this.tlvmaster.UseCellFormatEvents = true;
            this.tlvmaster.UseCompatibleStateImageBehavior = false;
            this.tlvmaster.View = View.Details;
            this.tlvmaster.VirtualMode = true;
            // 
            // olvColumn2
            // 
            this.olvColumn2.FillsFreeSpace = true;
            resources.ApplyResources(this.olvColumn2, "olvColumn2");
            // 
            // tlv
            // 
            this.tlv.AllColumns.Add(this.olvColumn1);
            this.tlv.CellEditUseWholeCell = false;
            this.tlv.Columns.AddRange(new ColumnHeader[] { this.olvColumn1 });
            this.tlv.Cursor = Cursors.Default;
            resources.ApplyResources(this.tlv, "tlv");
            this.tlv.FullRowSelect = true;
            this.tlv.GridLines = true;
            this.tlv.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.tlv.HideSelection = false;
            this.tlv.MultiSelect = false;
            this.tlv.Name = "tlv";
            this.tlv.ShowGroups = false;
            this.tlv.UnfocusedSelectedBackColor = SystemColors.Highlight;
            this.tlv.UnfocusedSelectedForeColor = SystemColors.HighlightText;
            this.tlv.UseCellFormatEvents = true;
            this.tlv.UseCompatibleStateImageBehavior = false;
            this.tlv.View = View.Details;
            this.tlv.VirtualMode = true;
            // 
            // olvColumn1
            // 
            this.olvColumn1.FillsFreeSpace = true;
            resources.ApplyResources(this.olvColumn1, "olvColumn1");
            // 
            // toolStrip1
            // 
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
                this.toolBtnScan,
                this.toolBtn_add,
                this.toolBtn_copyandadd,
                this.toolBtn_del,
                this.toolBtn_upwards,
                this.toolBtn_downwards,
                this.toolBtn_refresh});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // toolBtnScan
            // 
            this.toolBtnScan.DisplayStyle = ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.toolBtnScan, "toolBtnScan");
            this.toolBtnScan.Name = "toolBtnScan";
            this.toolBtnScan.Click += new EventHandler(this.toolBtnScan_Click);
            // 
            // toolBtn_add
            // 
            this.toolBtn_add.DisplayStyle = ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.toolBtn_add, "toolBtn_add");
            this.toolBtn_add.Name = "toolBtn_add";
            this.toolBtn_add.Click += new EventHandler(this.toolBtn_add_Click);
            // 
            // toolBtn_copyandadd
            // 
            this.toolBtn_copyandadd.DisplayStyle = ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.toolBtn_copyandadd, "toolBtn_copyandadd");
            this.toolBtn_copyandadd.Name = "toolBtn_copyandadd";
            this.toolBtn_copyandadd.Click += new EventHandler(this.toolBtn_copyandadd_Click);
            // 
            // toolBtn_del
            // 
            this.toolBtn_del.DisplayStyle = ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.toolBtn_del, "toolBtn_del");
            this.toolBtn_del.Name = "toolBtn_del";
            this.toolBtn_del.Click += new EventHandler(this.toolBtn_del_Click);
            // 
            // toolBtn_upwards
            // 
            this.toolBtn_upwards.DisplayStyle = ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.toolBtn_upwards, "toolBtn_upwards");
            this.toolBtn_upwards.Name = "toolBtn_upwards";
            this.toolBtn_upwards.Click += new EventHandler(this.toolBtn_upwards_Click);
            // 
            // toolBtn_downwards
            // 
            this.toolBtn_downwards.DisplayStyle = ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.toolBtn_downwards, "toolBtn_downwards");
            this.toolBtn_downwards.Name = "toolBtn_downwards";
            this.toolBtn_downwards.Click += new EventHandler(this.toolBtn_downwards_Click);
            // 
            // toolBtn_refresh
            // 
            this.toolBtn_refresh.DisplayStyle = ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.toolBtn_refresh, "toolBtn_refresh");
            this.toolBtn_refresh.Name = "toolBtn_refresh";
            this.toolBtn_refresh.Click += new EventHandler(this.toolBtn_refresh_Click);
            // 
            // EthercatDevTree_view
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.toolStripContainer1);
            this.Name = "EthercatDevTree_view";
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tlvmaster)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tlv)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion ------------ designer ----------------
    }
}
