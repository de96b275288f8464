/*
 * Edits the serial-port records kept in CommuConfig.ccf, a file of 256 fixed records of 266 bytes
 * each. It shows them in a tree whose single root has one child per loaded record, and in a grid
 * that mirrors those children row by row. On construction the file bytes go into COM_CFG_TBL, are
 * repacked into 15-word slots in tmpParaNodeBuf, and become child nodes whose Tag holds a
 * COM_Para_Struct. Grid edits that pass CheckDG_COMParaInput replace that Tag. Saving runs
 * GatherReqInfo, then SetCommuConfig, then ReStartService, each using what the step before it
 * produced, and the main form stays disabled while this form is open.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;
using System.ServiceProcess;
using System.Threading;


namespace ObteLio
{
    public partial class Form_PC : Form
    {
        /// <summary>
        /// Windows service name that ReStartService stops and starts after a save.
        /// </summary>
        public const string SERVICENAME = "X-Net Communication";

        /// <summary>
        /// Byte offsets inside one 266-byte record: net ID at 1 (high) and 2 (low) and ID at 3
        /// (high) and 4 (low), both big-endian; type at 38, attribute at 39, baud code at 40, an
        /// eight-word station table at 41 to 56 stored low byte first, and the port number at 57.
        /// </summary>
        private int HNetOffect = 1;
        private int LnetOffect = 2;
        private int HIDOffect = 3;
        private int LIDOffect = 4;
        private int NetTypeOffect = 38;
        private int AttrOffect = 39;
        private int ComOffect = 57;
        private int BROffect = 40;
        private int STblOffect = 41;
        /// <summary>
        /// Record length in bytes; record i starts at SingleSize*i, so record 2 starts at byte 532.
        /// </summary>
        private int SingleSize = 266;
        /// <summary>
        /// Count of records in the file and of 15-word slots in tmpParaNodeBuf.
        /// </summary>
        private int PortParaNu = 256;
        /// <summary>
        /// Nothing in the shown code assigns this, so it keeps the default 0.
        /// </summary>
        private int XNetOffect;
        /// <summary>
        /// Image of the file's first 256 × 266 = 68096 bytes; GetCommuConfig fills it and
        /// SetCommuConfig rebuilds it before writing.
        /// </summary>
        private Byte[] COM_CFG_TBL = new Byte[256 * 266];
        // Holds what GetCommuConfig copies: the file, or 256 empty records of 266 bytes.
        private Byte[] TmpBuf = new Byte[256 * 266];
        private Byte[] TmpWriteBuf = new Byte[(256 * 256) + 2048 + 1411];

        /// <summary>
        /// Settings of one child node, kept in its Tag and shown as one grid row. BautRate holds a
        /// code from 1 to 23, not a bit rate; the grid handlers translate between the two.
        /// </summary>
        private class COM_Para_Struct
        {
            public UInt16 ComPortNo;
            public UInt16 NetID;
            public UInt16 StationID;
            public UInt16 BautRate;
            /// <summary>
            /// Station numbers from 1 to 128, each followed by a comma, such as "2,18,".
            /// </summary>
            public string stationTBL;
        }

        /// <summary>
        /// Slot width in 16-bit words, the same as ParaBufLength: word 0 port, 1 net ID, 2 ID, 3
        /// baud code, 4 to 11 the station bitmap; InitOneTreeNode reads no further.
        /// </summary>
        private UInt16 SingleParaBufSize = 15;
        /// <summary>
        /// Only tested for null by InitParaInfo; GatherReqInfo replaces it with a fresh 15-word
        /// array.
        /// </summary>
        private UInt16[] tmpParaBuf = new UInt16[15];  //临时变量
        /// <summary>
        /// 256 slots × 15 words = 3840; GatherReqInfo later replaces it with an array holding only
        /// the configured slots.
        /// </summary>
        private UInt16[] tmpParaNodeBuf = new UInt16[3840]; //临时变量
        private int ParaBufLength = 15;

        /// <summary>
        /// The static field initializer builds the single shared form, so the file is read and the
        /// tree built before any caller shows it.
        /// </summary>
        static Form_PC instance = new Form_PC();
        public static Form_PC Instance
        {
            get { return instance; }
        }

        public Form_PC()
        {
            int i = 0;
            int j = 0;

            InitializeComponent();
            // Each combo box shows only while DG_COMPara_CellClick places it over a port or baud
            // cell.
            this.comboBox_Com.Visible = false;
            this.comboBox_BaudRate.Visible = false;
            // This must run before the loop below, which reads the COM_CFG_TBL it fills.
            GetCommuConfig();

            // Record i becomes 30 big-endian bytes at TmpBuf[30*i]: port in byte 1 with byte 0
            // cleared, net ID in bytes 2-3, ID in bytes 4-5, baud code in byte 7. For example,
            // file bytes 1 and 2 of 0x80 and 0x80 give net ID word 0x8080. All reads come from
            // COM_CFG_TBL, so overwriting TmpBuf, which still holds the file, leaves the source
            // intact.
            for (i = 0; i < 256; i++)
            {
                TmpBuf[SingleParaBufSize * 2 * i] = 0;
                TmpBuf[SingleParaBufSize * 2 * i + 1] = COM_CFG_TBL[SingleSize * i + ComOffect];
                TmpBuf[SingleParaBufSize * 2 * i + 3] = COM_CFG_TBL[SingleSize * i + LnetOffect];
                TmpBuf[SingleParaBufSize * 2 * i + 2] = COM_CFG_TBL[SingleSize * i + HNetOffect]; //高字节 
                TmpBuf[SingleParaBufSize * 2 * i + 5] = COM_CFG_TBL[SingleSize * i + LIDOffect];
                TmpBuf[SingleParaBufSize * 2 * i + 4] = COM_CFG_TBL[SingleSize * i + HIDOffect];    //高字节
                TmpBuf[SingleParaBufSize * 2 * i + 6] = 0;  //PC机端主站ID为0
                TmpBuf[SingleParaBufSize * 2 * i + 7] = COM_CFG_TBL[SingleSize * i + BROffect];
                // The file keeps station words low byte first, so each pair is swapped here; table
                // word j lands in slot bytes 8+2j and 9+2j.
                for (j = 0; j < 8; j++)
                {
                    TmpBuf[30 * i + 8 + j * 2] = COM_CFG_TBL[SingleSize * i + STblOffect + (j * 2) + 1]; //高字节与低字节进行交换
                    TmpBuf[30 * i + 8 + j * 2 + 1] = COM_CFG_TBL[SingleSize * i + STblOffect + (j * 2)]; //高字节与低字节进行交换
                }
            }
            // Joins each byte pair high byte first: bytes 0x80 and 0x80 give 32896. The 3840 words
            // cover all 256 slots.
            for (i = 0; i < (PortParaNu * SingleParaBufSize); i++)
            {
                tmpParaNodeBuf[i] = (UInt16)(TmpBuf[i * 2] * 256 + TmpBuf[i * 2 + 1]);
            }

            // InitReqTab builds the tree and grid from tmpParaNodeBuf, so the repacking above must
            // finish first.
            InitReqTab();
            // With the root selected, the first AddNode adds under it.
            TreeV_COMPara.SelectedNode = TreeV_COMPara.Nodes[0];
           
        }


        /////////////////////////内存保存设置///////////////////////
        public void GetCommuConfig()
        {
            // The path has no folder, so it resolves against the process's current directory.
            string CommuConfig_path = "CommuConfig.ccf";
            int i;

            try
            {
                // ReadAllBytes replaces TmpBuf with an array as long as the file, so a longer file
                // keeps its extra bytes in TmpBuf and only the first 68096 are copied.
                TmpBuf = File.ReadAllBytes(CommuConfig_path);
                if (TmpBuf.Length < PortParaNu * SingleSize) throw new EndOfStreamException();
            }
            catch (Exception ex)
            {
                // A missing or short file is shown and then read as 256 empty records.
                TmpBuf = new Byte[PortParaNu * SingleSize];
                System.Windows.Forms.MessageBox.Show("ReadComparaErr! " + ex.Message);
            }
            // TmpBuf holds at least 256 × 266 = 68096 bytes here.
            for (i = 0; i < ((PortParaNu) * SingleSize); i++)
            {
                COM_CFG_TBL[i] = TmpBuf[i];
            }
        }


        /// <summary>
        /// Rebuilds all 256 records from tmpParaNodeBuf and writes the file. It must run after
        /// GatherReqInfo, which shrinks tmpParaNodeBuf to the configured rows only, so those rows
        /// become records 0, 1, 2 and so on with no gaps. Returns false when the file can't be
        /// written.
        /// </summary>
        public bool SetCommuConfig()
        {
            int i;
            int j;
            // Same relative path that GetCommuConfig reads.
            string CommuConfig_path = "CommuConfig.ccf";


            //all clear
            for (i = 0; i < ((PortParaNu) * SingleSize); i++)
            {
                // Clearing first writes the records after the last configured slot as zeros. Their
                // net ID is 0, which InitParaInfo reads as the end of the list on the next load.
                COM_CFG_TBL[i] = 0;
            }
            // For three configured slots, tmpParaNodeBuf holds 45 words and only records 0, 1 and
            // 2 are filled.
            for (i = 0; i < (tmpParaNodeBuf.Length / SingleParaBufSize); i++)
            {
                // Only the low byte of the port word fits the one-byte field, so port 258 would be
                // stored as 2.
                COM_CFG_TBL[i * SingleSize + ComOffect] = (Byte)tmpParaNodeBuf[ParaBufLength * i];
                COM_CFG_TBL[i * SingleSize + LnetOffect] = (Byte)(tmpParaNodeBuf[1 + ParaBufLength * i]);
                // Net ID goes back big-endian: word 0x1234 puts 0x12 at byte 1 and 0x34 at byte 2;
                // the ID uses bytes 3 and 4 the same way.
                COM_CFG_TBL[i * SingleSize + HNetOffect] = (Byte)(tmpParaNodeBuf[1 + ParaBufLength * i] >> 8);
                COM_CFG_TBL[i * SingleSize + LIDOffect] = (Byte)(tmpParaNodeBuf[2 + ParaBufLength * i]);
                COM_CFG_TBL[i * SingleSize + HIDOffect] = (Byte)(tmpParaNodeBuf[2 + ParaBufLength * i] >> 8);
                COM_CFG_TBL[i * SingleSize + BROffect] = (Byte)(tmpParaNodeBuf[3 + ParaBufLength * i]);
                // With XNetOffect at 0, this sets byte 0 of the record; type 1 and attribute 0 are
                // then fixed for every written record.
                COM_CFG_TBL[i * SingleSize + XNetOffect] = 0x03;
                COM_CFG_TBL[i * SingleSize + NetTypeOffect] = 0x1;
                COM_CFG_TBL[i * SingleSize + AttrOffect] = 0x0;

                // Station words go back low byte first, undoing the constructor's swap: word
                // 0x0002 becomes 0x02 at byte 41 and 0x00 at byte 42.
                for (j = 0; j < 8; j++)
                {
                    COM_CFG_TBL[i * SingleSize + STblOffect + 2 * j] = (Byte)(tmpParaNodeBuf[4 + j + ParaBufLength * i]);
                    COM_CFG_TBL[i * SingleSize + STblOffect + 1 + 2 * j] = (Byte)(tmpParaNodeBuf[4 + j + ParaBufLength * i] >> 8);
                }
            }
            // If TmpBuf is longer than 68096 bytes because the file was, the bytes past that point
            // are written back as they were read.
            for (i = 0; i < ((PortParaNu) * SingleSize); i++)
            {
                TmpBuf[i] = COM_CFG_TBL[i];
            }

            try
            {
                // A write failure is shown, and Save_Btn_Click then stops before the restart.
                File.WriteAllBytes(CommuConfig_path, TmpBuf);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("WriteComparaErr! " + ex.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Fills the combo box with the port names Windows lists as values under
        /// HKLM\Hardware\DeviceMap\SerialComm, and leaves its text on the last one. When the key
        /// can't be opened, the list keeps what it had.
        /// </summary>
        public void GetComList(ComboBox combobox_comportNo)
        {
            RegistryKey keyCom = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("Hardware\\DeviceMap\\SerialComm");
            if (keyCom != null)
            {
                string[] sSubKeys = keyCom.GetValueNames();    //获取有几个串口
                combobox_comportNo.Items.Clear();
                foreach (string sName in sSubKeys)
                {
                    // Each value's data is a port name such as "COM3"; DG_COMPara_CellLeave turns
                    // only COM1 to COM10 into numbers.
                    string sValue = (string)keyCom.GetValue(sName);     //获取每个串口COMXX
                    combobox_comportNo.Items.Add(sValue);
                    combobox_comportNo.Text = sValue;                   //多串口默认选择1个
                }
            }
        }

        private void Form3_Load(object sender, EventArgs e)
        {
            // Form_PC_FormClosing undoes this, so the two handlers must stay paired or the main
            // form remains disabled.
            FormMain.Instance.Enabled = false;
        }


        #region 通讯配置界面初始化
        public void InitReqTab()
        {
            // The tree is rebuilt from scratch. The root's Tag is 0, not a COM_Para_Struct, so
            // only its children's Tags may be cast.
            this.TreeV_COMPara.Nodes.Clear();

            this.TreeV_COMPara.Nodes.Add("串口配置");
            this.TreeV_COMPara.Nodes[0].Tag = 0;
            //初始化请求设置树和DataGridView
            InitParaDG();
            // tmpParaBuf is only tested for null; the slots come from tmpParaNodeBuf.
            InitParaInfo(tmpParaBuf, tmpParaNodeBuf);

            //展开
            this.TreeV_COMPara.SelectedNode = this.TreeV_COMPara.Nodes["串口配置"];
            this.TreeV_COMPara.ExpandAll();
        }

        //初始化数据网格视图
        private void InitParaDG()
        {
            //新建几列
            DG_COMPara.ColumnCount = 5;
            // Handlers address cells by these indexes: 0 port, 1 net ID, 2 ID, 3 bit rate, 4
            // station list.
            DG_COMPara.Columns[0].HeaderText = "通信端口";
            DG_COMPara.Columns[1].HeaderText = "子网号";
            DG_COMPara.Columns[2].HeaderText = "主机号";
            DG_COMPara.Columns[3].HeaderText = "波特率";
            DG_COMPara.Columns[4].HeaderText = "站点表";

            DG_COMPara.Columns[0].Width = DG_COMPara.Width / 6;
            DG_COMPara.Columns[1].Width = DG_COMPara.Width / 6;
            DG_COMPara.Columns[2].Width = DG_COMPara.Width / 6;
            DG_COMPara.Columns[3].Width = DG_COMPara.Width / 6;
            DG_COMPara.Columns[4].Width = DG_COMPara.Width / 3;

            //标题不允许改变
            for (int i = 0; i < DG_COMPara.ColumnCount; i++)
            {
                // Without sorting, grid row i stays child node i, which RowEnter, CellClick and
                // CellEndEdit rely on.
                DG_COMPara.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }


        /// <summary>
        /// Decodes slot Index, the 15 words from Index*15, into a new node whose Tag holds the
        /// decoded settings.
        /// </summary>
        private void InitOneTreeNode(out TreeNode tmpTreeNode,UInt16[] ValArr, int Index)
        {
            COM_Para_Struct tmpInfo = new COM_Para_Struct();
            Index = Index * ParaBufLength;
            tmpInfo.ComPortNo = ValArr[Index + 0];
            tmpInfo.NetID = ValArr[Index + 1];
            tmpInfo.StationID = ValArr[Index + 2];
            tmpInfo.BautRate = ValArr[Index + 3];
            // All eight bitmap words (words 4-11) become station numbers 1 to 128. Bit b of bitmap
            // word w (w counted from 0) means station w*16 + b + 1; for example, w = 1 holding
            // 0x0002 gives "18,". A list ends with a comma, and it is empty when no bit is set.
            tmpInfo.stationTBL = "";
            for (int i = 0; i < 128; i++)
            {
                if (((ValArr[Index + 4 + (i / 16)] >> (i % 16)) & 0x01) == 0x01)
                {
                    tmpInfo.stationTBL += ((i + 1).ToString());
                    tmpInfo.stationTBL += ',';
                }
            }
            // The label is fixed here; CheckDG_COMParaInput later relabels the node by its port.
            tmpTreeNode = new TreeNode("已配置");
            tmpTreeNode.Tag = tmpInfo;
        }

        //向响应树和DataGridView添加响应点表结点
        private void InitParaInfo(UInt16[] mParaBuf, UInt16[] mParaNodeBuf)
        {
            // Loading stops at the first slot whose net ID word is 0, so a zero slot hides every
            // later one; with all 256 slots filled, 256 nodes load.
            if (mParaBuf != null)
            {
                this.TreeV_COMPara.Nodes[0].Nodes.Clear();
                for (int i = 0; i < PortParaNu; i++)
                {
                    if (mParaNodeBuf[i * 15 + 1] == 0) //没有连选中设备
                    {
                        break;
                    }
                    TreeNode tmpNode;
                    InitOneTreeNode(out tmpNode, mParaNodeBuf, i);
                    TreeV_COMPara.Nodes[0].Nodes.Add(tmpNode);
                }
            }
            // The grid is refreshed from the root even when mParaBuf is null and the children stay
            // as they were.
            RefreshDG_COMPara(this.TreeV_COMPara.Nodes[0]);
        }

        /// <summary>
        /// Rebuilds the grid from the children of FatherNode, one row per child in the same order.
        /// </summary>
        private void RefreshDG_COMPara(TreeNode FatherNode)
        {
            COM_Para_Struct tmpInfo;
            DG_COMPara.Rows.Clear();
            if (FatherNode.Nodes.Count < 1)
            {
                return;
            }
            DG_COMPara.RowCount = FatherNode.Nodes.Count;
            for (int i = 0; i < DG_COMPara.RowCount; i++)
            {
                tmpInfo = (COM_Para_Struct)FatherNode.Nodes[i].Tag;
                DG_COMPara[0, i].Value = tmpInfo.ComPortNo;
                DG_COMPara[1, i].Value = tmpInfo.NetID;
                DG_COMPara[2, i].Value = tmpInfo.StationID;

                // Codes 1 to 23 map to bit rates, with code 10 giving 57600; any other code,
                // including 0 from an empty record, shows 0. The three edit tables hold the
                // reverse mapping, so all four must change together.
                switch (tmpInfo.BautRate)
                {
                    case 1: { DG_COMPara[3, i].Value = 300; break; }
                    case 2: { DG_COMPara[3, i].Value = 600; break; }
                    case 3: { DG_COMPara[3, i].Value = 1200; break; }
                    case 4: { DG_COMPara[3, i].Value = 2400; break; }
                    case 5: { DG_COMPara[3, i].Value = 4800; break; }
                    case 6: { DG_COMPara[3, i].Value = 9600; break; }
                    case 7: { DG_COMPara[3, i].Value = 19200; break; }
                    case 8: { DG_COMPara[3, i].Value = 28800; break; }
                    case 9: { DG_COMPara[3, i].Value = 38400; break; }
                    case 10: { DG_COMPara[3, i].Value = 57600; break; }
                    case 11: { DG_COMPara[3, i].Value = 115200; break; }
                    case 12: { DG_COMPara[3, i].Value = 192000; break; }
                    case 13: { DG_COMPara[3, i].Value = 256000; break; }
                    case 14: { DG_COMPara[3, i].Value = 288000; break; }
                    case 15: { DG_COMPara[3, i].Value = 384000; break; }
                    case 16: { DG_COMPara[3, i].Value = 512000; break; }
                    case 17: { DG_COMPara[3, i].Value = 576000; break; }
                    case 18: { DG_COMPara[3, i].Value = 768000; break; }
                    case 19: { DG_COMPara[3, i].Value = 1000000; break; }
                    case 20: { DG_COMPara[3, i].Value = 1200000; break; }
                    case 21: { DG_COMPara[3, i].Value = 1500000; break; }
                    case 22: { DG_COMPara[3, i].Value = 2400000; break; }
                    case 23: { DG_COMPara[3, i].Value = 3000000; break; }
                    default: { DG_COMPara[3, i].Value = 0; break; }
                }
                DG_COMPara[4, i].Value = tmpInfo.stationTBL;
            }
        }

        //在配置目录结点节点下添加结点
        private void AddNode()
        {
            // The limit equals the file's record count, and this check runs before the selection
            // check.
            if (TreeV_COMPara.Nodes[0].Nodes.Count >= 256)
            {
                MessageBox.Show("总数不能超过256");
                return;
            }
            TreeNode selectedNode;
            TreeNode node;
            COM_Para_Struct tmpInfo = new COM_Para_Struct();
            // Port 255 marks an unconfigured entry: it is labelled "未配置" and GetConfigedNodes
            // skips it, so it isn't saved until a real port is set. The other defaults are net ID
            // 0x8080, ID 1, baud code 10 (57600) and station 2.
            tmpInfo.ComPortNo = 255;
            tmpInfo.NetID = 0x8080;
            tmpInfo.StationID = 1;
            tmpInfo.BautRate = 10;
            tmpInfo.stationTBL = "2,";

            if (TreeV_COMPara.SelectedNode == null)
            {
                return;
            }

            // Whether the root or a child is selected, the new node goes at the end of the root's
            // children.
            if (TreeV_COMPara.SelectedNode.Parent == null)
            {
                selectedNode = TreeV_COMPara.SelectedNode;
            }
            else
            {
                selectedNode = TreeV_COMPara.SelectedNode.Parent;
            }
            node = new TreeNode("未配置");
            node.Tag = tmpInfo;
            selectedNode.Nodes.Add(node);

            this.TreeV_COMPara.ExpandAll();
            RefreshDG_COMPara(selectedNode);
            return;
        }

        //删除配置目录结点下的子节点
        private void DelNode()
        {
            TreeNode fatherNode;
            int index = 0;
            // Only children can be removed; with the root or nothing selected, this returns.
            if (TreeV_COMPara.SelectedNode == null)
            {
                return;
            }
            if (TreeV_COMPara.SelectedNode.Parent == null)
            {
                return;
            }
            fatherNode = TreeV_COMPara.SelectedNode.Parent;
            index = TreeV_COMPara.SelectedNode.Index;
            fatherNode.Nodes.Remove(TreeV_COMPara.SelectedNode);

            this.TreeV_COMPara.ExpandAll();
            // Selection moves to the node that took the removed one's place, else the new last
            // child, else the root. Removing index 2 of three children selects index 1.
            if (index < fatherNode.Nodes.Count)
            {
                TreeV_COMPara.SelectedNode = fatherNode.Nodes[index];
            }
            else if (fatherNode.Nodes.Count > 0)
            {
                TreeV_COMPara.SelectedNode = fatherNode.Nodes[fatherNode.Nodes.Count - 1];
            }
            else
            {
                TreeV_COMPara.SelectedNode = fatherNode;
            }
            RefreshDG_COMPara(fatherNode);
        }

        private void TreeV_COMPara_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
        }

        /// <summary>
        /// Keeps the tree selection on the child matching the grid row, so the edit handlers store
        /// their Tag on the row being edited.
        /// </summary>
        private void DG_COMPara_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            int Index = e.RowIndex;
            if (this.TreeV_COMPara.SelectedNode == null)
            {
                return;
            }
            // The header row reports -1 and changes nothing.
            if (Index > -1)
            {
                // With the root selected, the row indexes its children; otherwise it indexes the
                // selected child's siblings.
                if (this.TreeV_COMPara.SelectedNode.Parent == null)
                {
                    if (Index < this.TreeV_COMPara.SelectedNode.Nodes.Count)
                    {
                        this.TreeV_COMPara.SelectedNode = this.TreeV_COMPara.SelectedNode.Nodes[Index];
                    }
                }
                else
                {
                    if (Index < this.TreeV_COMPara.SelectedNode.Parent.Nodes.Count)
                    {
                        this.TreeV_COMPara.SelectedNode = this.TreeV_COMPara.SelectedNode.Parent.Nodes[Index];
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the selected node's Tag from all five cells of the edited row once the row
        /// passes CheckDG_COMParaInput; a failed check leaves the old Tag.
        /// </summary>
        private void DG_COMPara_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            UInt16 bautrate=0;
            COM_Para_Struct tmpInfo = new COM_Para_Struct();

            if (this.TreeV_COMPara.SelectedNode==null)
            {
                // With nothing selected, the child at the edited row is selected first.
                this.TreeV_COMPara.SelectedNode=this.TreeV_COMPara.Nodes[0].Nodes[e.RowIndex];
            }
            if (CheckDG_COMParaInput())
            {
              
                // Bit rate back to code: 57600 gives 10, and a rate not in the table gives 0,
                // which the grid later shows as 0.
                switch ((long.Parse(DG_COMPara[3, e.RowIndex].Value.ToString())))
                {
                    case 300: { bautrate = 1;break;}
                    case 600: { bautrate=2;break;}
                    case 1200: { bautrate =3;break;}
                    case 2400: { bautrate=4;break;}
                    case 4800: { bautrate=5;break;}
                    case 9600: { bautrate = 6;break;}
                    case 19200: { bautrate =7;break;}
                    case 28800: { bautrate = 8; break;}
                    case 38400: { bautrate =9 ; break;}
                    case 57600: { bautrate = 10; break;}
                    case 115200: { bautrate = 11; break;}
                    case 192000: { bautrate = 12; break;}
                    case 256000: { bautrate = 13; break;}
                    case 288000: { bautrate = 14; break;}
                    case 384000: { bautrate =15 ; break;}
                    case 512000: { bautrate = 16; break;}
                    case 576000: { bautrate = 17; break;}
                    case 768000: { bautrate = 18; break;}
                    case 1000000: { bautrate = 19; break;}
                    case 1200000: { bautrate = 20; break;}
                    case 1500000: { bautrate =21 ; break;}
                    case 2400000: { bautrate =22 ; break;}
                    case 3000000: { bautrate = 23; break;}
                    default: {  bautrate = 0; break; }

                }
                
                
                tmpInfo.ComPortNo = UInt16.Parse(DG_COMPara[0, e.RowIndex].Value.ToString());
                tmpInfo.NetID = UInt16.Parse(DG_COMPara[1, e.RowIndex].Value.ToString());
                tmpInfo.StationID = UInt16.Parse(DG_COMPara[2, e.RowIndex].Value.ToString());
                tmpInfo.BautRate = bautrate;
                // The station list is stored as typed and only parsed in GetConfigedNodes, so a
                // bad list fails at save time.
                tmpInfo.stationTBL = DG_COMPara[4, e.RowIndex].Value.ToString();
                TreeV_COMPara.SelectedNode.Tag = tmpInfo;
           }

        }

        //检测DataGridView中输入是否合法
        private bool CheckDG_COMParaInput()
        {
            // Every check reads the current cell's row. An empty or non-numeric cell makes Parse
            // or ToString throw, and the catch turns that into a message and false. Port, net ID
            // and ID must fit 0 to 65535.
            try
            {
                UInt16 ph;
                ph = UInt16.Parse(DG_COMPara[0, DG_COMPara.CurrentCell.RowIndex].Value.ToString());
                UInt16.Parse(DG_COMPara[1, DG_COMPara.CurrentCell.RowIndex].Value.ToString());
                UInt16.Parse(DG_COMPara[2, DG_COMPara.CurrentCell.RowIndex].Value.ToString());

                long bautrate= (long.Parse(DG_COMPara[3,DG_COMPara.CurrentCell.RowIndex].Value.ToString()));
                if (TreeV_COMPara.SelectedNode == null)
                {
                    MessageBox.Show("请选中相应树节点");
                    return false;
                }

                // Compares the current column with the same column of every other row, as text, so
                // "3" and "03" don't match. Only repeated ports (column 0) and net IDs (column 1)
                // are rejected.
                for (int i = 0; i < TreeV_COMPara.Nodes[0].Nodes.Count; i++)
                {
                    if (DG_COMPara[DG_COMPara.CurrentCell.ColumnIndex, i].Value.ToString() ==
                        DG_COMPara[DG_COMPara.CurrentCell.ColumnIndex, DG_COMPara.CurrentCell.RowIndex].Value.ToString() &&
                        i != DG_COMPara.CurrentCell.RowIndex)
                    {
                        if (DG_COMPara.CurrentCell.ColumnIndex == 0)
                        {
                            MessageBox.Show("错误：配置了重复的通信端口");
                            return false;
                        }
                        if (DG_COMPara.CurrentCell.ColumnIndex == 1)
                        {
                            MessageBox.Show("错误：配置了重复的网段号");
                            return false;
                        }
                    }
                }
                // The label follows the port: 255 gives "未配置", any other port "已配置". It changes
                // before the caller stores the new Tag.
                if (ph == 255)
                {
                    TreeV_COMPara.SelectedNode.Text = "未配置";
                }
                else
                {
                    TreeV_COMPara.SelectedNode.Text = "已配置";
                }
                return true;
            }
            catch (Exception)
            {
                MessageBox.Show("配置错误,请检查每一项是否有确定的数字");
                return false;
            }
        }

        /// <summary>
        /// Replaces tmpParaNodeBuf with only the configured slots packed back to back. Any error
        /// while parsing station lists, including overflow or an index out of range, is caught here
        /// and returns false, so Save_Btn_Click stops before writing.
        /// </summary>
        bool GatherReqInfo()
        {
            this.tmpParaBuf = new UInt16[ParaBufLength];
            this.tmpParaNodeBuf = new UInt16[0];
            try
            {
                // Because the field is passed by out, GetConfigedNodes writes straight into
                // tmpParaNodeBuf.
                GetConfigedNodes(out tmpParaNodeBuf);
                return true;
            }
            catch (Exception)
            {
                MessageBox.Show("通信请求配置输入错误");
                return false;
            }

        }
        //统计某个父结点下已配置点的个数
        private UInt16 GetConfigedNodeCount(TreeNode FNode)
        {
            COM_Para_Struct tmpInfo;
            UInt16 PointCount = 0;
            for (int i = 0; i < FNode.Nodes.Count; i++)
            {
                tmpInfo = (COM_Para_Struct)FNode.Nodes[i].Tag;
                if (tmpInfo.ComPortNo != 255)
                    PointCount++;
            }
            return PointCount;
        }
        //获取每个的已经配置焦点并添加
        //配置组
        private void GetConfigedNodes(out UInt16[] NodeBuf)
        {
            int i;
            int count = 0;
            int Bitindex = 0;
            int NodeCount = 0;
            char[] c = new char[256];
            // Holds up to 128 parsed numbers per entry; a 129th throws IndexOutOfRangeException,
            // which GatherReqInfo catches.
            byte[] ID = new byte[128];
            char ch;
            COM_Para_Struct tmpInfo;


            // The first pass sizes the array: five children, two of them on port 255, give 3 × 15
            // = 45 words.
            for (i = 0; i < this.TreeV_COMPara.Nodes[0].Nodes.Count; i++)
            {
                tmpInfo = (COM_Para_Struct)this.TreeV_COMPara.Nodes[0].Nodes[i].Tag;
                if (tmpInfo.ComPortNo != 255)
                {
                    NodeCount++;
                }
            }
            NodeBuf = new UInt16[NodeCount * ParaBufLength];
            NodeCount = 0;
            for (i = 0; i < this.TreeV_COMPara.Nodes[0].Nodes.Count; i++)
            {
                Bitindex = 0;
                count = 0;
                tmpInfo = (COM_Para_Struct)this.TreeV_COMPara.Nodes[0].Nodes[i].Tag;
                // Port-255 children are skipped, so configured entries are packed in tree order
                // with no gaps.
                if ((tmpInfo.ComPortNo) != 255)
                {
                    NodeBuf[NodeCount * ParaBufLength + 0] = tmpInfo.ComPortNo;
                    NodeBuf[NodeCount * ParaBufLength + 1] = tmpInfo.NetID;
                    NodeBuf[NodeCount * ParaBufLength + 2] = tmpInfo.StationID;
                    NodeBuf[NodeCount * ParaBufLength + 3] = tmpInfo.BautRate;
                    // "2,18," yields ID[0] = 2 and ID[1] = 18. A space is neither comma nor digit,
                    // so "2, 18" throws FormatException, while any single non-digit after a number
                    // acts as a separator: "2;18" also gives 2 and 18.
                    c = tmpInfo.stationTBL.ToCharArray();
                    if (c.Length != 0)
                    {
                        for (int j = 0; j < c.Length; j++)
                        {
                            ch = c[j];
                            if (ch != ',')
                            {
                                // Reads one decimal number starting at ch, which must be a digit.
                                // The inner loop stops at the first non-digit, and the outer loop's
                                // own j++ then steps over that separator.
                                if (ch < '0' || ch > '9') throw new FormatException();
                                j++;
                                ID[Bitindex] = (Byte)(ch - '0');
                                if (j < c.Length)
                                {
                                    ch = c[j];
                                    while (ch <= '9' && ch >= '0')
                                    {
                                        j++;
                                        // With checked, a number above 255 throws
                                        // OverflowException: 300 fails here, while 200 passes here
                                        // and then fails the 1-to-128 test below.
                                        ID[Bitindex] = checked((Byte)((ID[Bitindex] * 10) + (Byte)(ch - '0')));
                                        if (j >= c.Length)
                                        {
                                            break;
                                        }
                                        ch = c[j];
                                    }
                                }
                                Bitindex++;
                            }
                        }
                    }
                    // The bitmap words are cleared before bits are ORed in; words 12 to 14 stay 0
                    // in the new array, and a repeated station only sets its bit again.
                    for (int j = 0; j < 8; j++)
                    {
                        NodeBuf[NodeCount * ParaBufLength + j + 4] = 0x0000;
                    }
                    // Station n sets bit (n-1)%16 of word 4+(n-1)/16. For example, "2,18," sets
                    // bit 1 of word 4 and bit 1 of word 5. Eight words cover stations 1 to 128;
                    // any other station fails the gathering.
                    for (int j = 0; j < Bitindex; j++)
                    {
                        if (ID[j] < 1 || ID[j] > 128) throw new FormatException();
                        ID[j] = (byte)(ID[j] - 1);
                        NodeBuf[NodeCount * ParaBufLength + 4 + ID[j] / 16] |= (UInt16)(0x0001 << (ID[j] % 16));
                    }
                    NodeCount++;
                }
            }
        }

        private void Add_Btn_Click(object sender, EventArgs e)
        {
            AddNode();
        }

        private void Del_Btn_Click(object sender, EventArgs e)
        {
            DelNode();
        }

        /// <summary>
        /// Reads the combo box that DG_COMPara_CellClick showed over the cell being left, and hides
        /// it. If the value changed and the row passes CheckDG_COMParaInput, it rebuilds the
        /// selected node's Tag the way CellEndEdit does.
        /// </summary>
        private void DG_COMPara_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            UInt16 bautrate = 0;
            COM_Para_Struct tmpInfo = new COM_Para_Struct();
            Byte com = 0;

            if (this.DG_COMPara.CurrentCell.ColumnIndex == 0)
            {
                com = 0;
                this.comboBox_Com.Visible = false;
                // Only COM1 to COM10 map to numbers; any other name, such as COM11, leaves com at
                // 0 and the cell unchanged.
                switch (this.comboBox_Com.Text)
                {
                    case "COM1":
                        { com = 1; break; }
                    case "COM2":
                        { com = 2; break; }
                    case "COM3":
                        { com = 3; break; }
                    case "COM4":
                        { com = 4; break; }
                    case "COM5":
                        { com = 5; break; }
                    case "COM6":
                        { com = 6; break; }
                    case "COM7":
                        { com = 7; break; }
                    case "COM8":
                        { com = 8; break; }
                    case "COM9":
                        { com = 9; break; }
                    case "COM10":
                        { com = 10; break; }
                }
                // The cell is rewritten only when the picked port differs from its current number.
                if ((UInt16.Parse(this.DG_COMPara.CurrentCell.Value.ToString()) != com) && (com != 0))
                {
                    this.DG_COMPara.CurrentCell.Value = com;
                    if (CheckDG_COMParaInput())
                    {


                        switch ((long.Parse(DG_COMPara[3, e.RowIndex].Value.ToString())))
                        {
                            case 300: { bautrate = 1; break; }
                            case 600: { bautrate = 2; break; }
                            case 1200: { bautrate = 3; break; }
                            case 2400: { bautrate = 4; break; }
                            case 4800: { bautrate = 5; break; }
                            case 9600: { bautrate = 6; break; }
                            case 19200: { bautrate = 7; break; }
                            case 28800: { bautrate = 8; break; }
                            case 38400: { bautrate = 9; break; }
                            case 57600: { bautrate = 10; break; }
                            case 115200: { bautrate = 11; break; }
                            case 192000: { bautrate = 12; break; }
                            case 256000: { bautrate = 13; break; }
                            case 288000: { bautrate = 14; break; }
                            case 384000: { bautrate = 15; break; }
                            case 512000: { bautrate = 16; break; }
                            case 576000: { bautrate = 17; break; }
                            case 768000: { bautrate = 18; break; }
                            case 1000000: { bautrate = 19; break; }
                            case 1200000: { bautrate = 20; break; }
                            case 1500000: { bautrate = 21; break; }
                            case 2400000: { bautrate = 22; break; }
                            case 3000000: { bautrate = 23; break; }
                            default: { bautrate = 0; break; }

                        }
                        tmpInfo.ComPortNo =UInt16.Parse( DG_COMPara[0, e.RowIndex].Value.ToString());
                        tmpInfo.NetID =UInt16.Parse( DG_COMPara[1, e.RowIndex].Value.ToString());
                        tmpInfo.StationID = UInt16.Parse(DG_COMPara[2, e.RowIndex].Value.ToString());
                        tmpInfo.BautRate = bautrate ;
                        tmpInfo.stationTBL =DG_COMPara[4, e.RowIndex].Value.ToString();
                        
                        TreeV_COMPara.SelectedNode.Tag = tmpInfo;
                    }
                }
            }

            if (this.DG_COMPara.CurrentCell.ColumnIndex == 3)
            {
                UInt16 BaudIndex = 0;
                // SelectedIndex of -1, for typed text with no list item, becomes 65535 after the
                // cast, so only list item 0 is skipped.
                BaudIndex = (UInt16)this.comboBox_BaudRate.SelectedIndex;
                this.comboBox_BaudRate.Visible = false;
                if (BaudIndex != 0)
                {
                    // The cell gets the combo text as a string, which the checks and parses below
                    // read back.
                    this.DG_COMPara.CurrentCell.Value = comboBox_BaudRate.Text;

                    switch ((long.Parse(this.comboBox_BaudRate.Text)))
                    {
                        case 300: { bautrate = 1; break; }
                        case 600: { bautrate = 2; break; }
                        case 1200: { bautrate = 3; break; }
                        case 2400: { bautrate = 4; break; }
                        case 4800: { bautrate = 5; break; }
                        case 9600: { bautrate = 6; break; }
                        case 19200: { bautrate = 7; break; }
                        case 28800: { bautrate = 8; break; }
                        case 38400: { bautrate = 9; break; }
                        case 57600: { bautrate = 10; break; }
                        case 115200: { bautrate = 11; break; }
                        case 192000: { bautrate = 12; break; }
                        case 256000: { bautrate = 13; break; }
                        case 288000: { bautrate = 14; break; }
                        case 384000: { bautrate = 15; break; }
                        case 512000: { bautrate = 16; break; }
                        case 576000: { bautrate = 17; break; }
                        case 768000: { bautrate = 18; break; }
                        case 1000000: { bautrate = 19; break; }
                        case 1200000: { bautrate = 20; break; }
                        case 1500000: { bautrate = 21; break; }
                        case 2400000: { bautrate = 22; break; }
                        case 3000000: { bautrate = 23; break; }
                        default: { bautrate = 0; break; }

                    }
                    if (CheckDG_COMParaInput())
                    {
                        tmpInfo.ComPortNo = UInt16.Parse(DG_COMPara[0, e.RowIndex].Value.ToString());
                        tmpInfo.NetID = UInt16.Parse(DG_COMPara[1, e.RowIndex].Value.ToString());
                        tmpInfo.StationID = UInt16.Parse(DG_COMPara[2, e.RowIndex].Value.ToString());
                        tmpInfo.BautRate = bautrate;
                        tmpInfo.stationTBL = DG_COMPara[4, e.RowIndex].Value.ToString();
                        
                        TreeV_COMPara.SelectedNode.Tag = tmpInfo;
                    }
                }
            }
        }

        private void DG_COMPara_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click (row -1) picks no row to edit.
            if (e.RowIndex < 0)
            {
                return;
            }
            Form_ChooseComport charsencom = new Form_ChooseComport();
            
            // For the port column, the combo is hosted inside the grid, sized and placed over the
            // clicked cell, and refilled from the registry on each click.
            if ((DG_COMPara.CurrentCell.ColumnIndex == 0))
            {
                Rectangle rect;
                DG_COMPara.Controls.Add(this.comboBox_Com);

                rect = DG_COMPara.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                comboBox_Com.Size = new Size(rect.Width, rect.Height);
                comboBox_Com.Location = new Point(rect.X, rect.Y);

                this.GetComList(comboBox_Com); 
                this.comboBox_Com.Visible=true;
                
            }
            if ((DG_COMPara.CurrentCell.ColumnIndex==3))
            {
                Rectangle rect;

                // The baud combo always starts at 57600, the rate of AddNode's default code 10,
                // whatever the cell holds.
                this.comboBox_BaudRate.Text = "57600";
                DG_COMPara.Controls.Add(this.comboBox_BaudRate);
                rect = DG_COMPara.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                comboBox_BaudRate.Size = new Size(rect.Width, rect.Height);
                comboBox_BaudRate.Location = new Point(rect.X, rect.Y);
                this.comboBox_BaudRate.Visible = true;
            }
            // The tree selection follows the clicked row, so CellLeave and CellEndEdit update that
            // row's node.
            TreeV_COMPara.SelectedNode = TreeV_COMPara.Nodes[0].Nodes[DG_COMPara.CurrentCell.RowIndex];
        }

        private void comboBox_Com_TextChanged(object sender, EventArgs e)
        {

        }
        #endregion
        
        public static void ReStartService()
        {
            // Each wait, for stop and for start, may take up to 10 seconds.
            TimeSpan timeout = TimeSpan.FromMilliseconds(1000 * 10);
            ServiceController service1 = new ServiceController();
            try
            {
                service1.ServiceName = SERVICENAME;
            }
            catch (NotImplementedException)
            {
                // No Windows service control (Mono): the service program is restarted as the tool
                // starts it, which also connects to it again.
                MessageBox.Show(FormMain.RestartService() ? "保存成功！" : "Close service out time.");
                return;
            }

            // A failed or timed-out stop is shown and the start is still tried; a start failure is
            // also shown, and the success message follows after both attempts.
            try
            {
                service1.Stop();
                service1.WaitForStatus(ServiceControllerStatus.Stopped, timeout);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            // A short pause between the stopped state and the next start.
            Thread.Sleep(100);
            try
            {
                service1.Start();
                service1.WaitForStatus(ServiceControllerStatus.Running, timeout);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            SendCMD_RecvReply.instance.ReSetConnect();


            MessageBox.Show("保存成功！");

        }
        

     
        private void Save_Btn_Click(object sender, EventArgs e)
        {
            // Nothing is written if a station list fails to parse, and nothing is restarted if the
            // write fails.
            if (!GatherReqInfo())//收集信息
            {
                return;
            }
            if (!SetCommuConfig())//设置XNet通信参数  
            {
                return;
            }

            ReStartService();

            

        }

        private void Form_PC_FormClosing(object sender, FormClosingEventArgs e)
        {
            FormMain.Instance.Enabled = true;
        }

    }
}
