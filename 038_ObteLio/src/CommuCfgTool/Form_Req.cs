/*
 * Edits a list of communication requests grouped into four categories, and moves them to and from
 * a device as one block of 16-bit words. The tree holds the four categories, and each child node
 * carries a BWO_Req_Struct in its Tag. The grid shows the children of one category, one row each,
 * and the tree selection and current grid row are kept on the same request so grid edits reach the
 * right Tag. Writing gathers the configured children into an eight-word header plus eight words
 * per request and sends them as little-endian bytes. Reading decodes the reply and rebuilds the
 * tree through InitReqInfo, using the same category order and record layout.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ObteLio;

namespace CommuCfgTool
{
    public partial class Form_Req : Form
    {
        public Form_Req()
        {
            // Creates the tree, grid and text box that InitReqTab fills, so it must run first.
            InitializeComponent();
            InitReqTab();
            
        }
        /// <summary>
        /// Header words: per-category counts at 1 to 4 and the cycle time at 5. They start all
        /// zero, so the first InitReqInfo adds no children.
        /// </summary>
        ushort[] tmpReqBuf = new ushort[8];
        /// <summary>
        /// Request records of eight words each. GatherReqInfo replaces this with an array sized to
        /// the configured requests only.
        /// </summary>
        ushort[] tmpReqNodeBuf = new ushort[408];
        int ReqBufLength = 8;

        /// <summary>
        /// Replaces the designer's four category nodes with new ones tagged 0 to 3. It then sets up
        /// the columns and loads the current buffers.
        /// </summary>
        public void InitReqTab()            //通讯系数初始化配置
        {
            TreeV_Req.Nodes.Clear();
            TreeV_Req.Nodes.Add("连续读访问");
            TreeV_Req.Nodes.Add("连续写访问");
            TreeV_Req.Nodes.Add("突发读访问");
            TreeV_Req.Nodes.Add("突发写访问");
            TreeV_Req.Nodes[0].Tag = 0;
            TreeV_Req.Nodes[1].Tag = 1;
            TreeV_Req.Nodes[2].Tag = 2;
            TreeV_Req.Nodes[3].Tag = 3;
            InitReqDG();
            InitReqInfo(tmpReqBuf, tmpReqNodeBuf);
            TreeV_Req.SelectedNode = TreeV_Req.Nodes["连续读访问"];
            TreeV_Req.ExpandAll();
        }

        /// <summary>
        /// The column order must match the struct's field order, which RefreshDG_Req and
        /// DG_Req_CellEndEdit rely on when reading and writing cells by index.
        /// </summary>
        private void InitReqDG()            //通讯系数初始化配置
        {
            DG_Req.ColumnCount = 8;
            DG_Req.Columns[0].HeaderText = "起始时间";
            DG_Req.Columns[1].HeaderText = "目标子网号";
            DG_Req.Columns[2].HeaderText = "目标主机号";
            DG_Req.Columns[3].HeaderText = "目标对象类型";
            DG_Req.Columns[4].HeaderText = "目标对象号码";
            DG_Req.Columns[5].HeaderText = "本地对象类型";
            DG_Req.Columns[6].HeaderText = "本地对象号码";
            DG_Req.Columns[7].HeaderText = "对象个数";
            // Only the time, network, station and count columns are sized from the grid width. A
            // 703-pixel grid gives 63, 70, 70 and 63.
            DG_Req.Columns[0].Width = DG_Req.Width / 11;
            DG_Req.Columns[1].Width = DG_Req.Width / 10;
            DG_Req.Columns[2].Width = DG_Req.Width / 10;
            DG_Req.Columns[7].Width = DG_Req.Width / 11;
            for (int i = 0; i < DG_Req.ColumnCount; i++)
			{
                // Sorting would reorder rows, and row i must stay child i for the row-to-node
                // mapping in DG_Req_RowEnter.
                DG_Req.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
			}
        }

        private void InitOneTreeNode(out TreeNode tmpTreeNode, ushort[] ValArr, int Index)     //树节点值初始化
        {
            // Record Index starts at word Index*8. For example, Index 2 reads words 16 to 23 into
            // the fields in declaration order.
            Index *= 8;
            BWO_Req_Struct tmpTag;
            tmpTag.Interval = ValArr[Index];
            tmpTag.DstNetID = ValArr[Index + 1];
            tmpTag.DstStationID = ValArr[Index + 2];
            tmpTag.DstBWOType = ValArr[Index + 3];
            tmpTag.DstBWONo = ValArr[Index + 4];
            tmpTag.LocalBWOType = ValArr[Index + 5];
            tmpTag.LocalBWONo = ValArr[Index + 6];
            tmpTag.BWONum = ValArr[Index + 7];
            tmpTreeNode = new TreeNode();
            // Every loaded record is marked configured, whatever its count.
            tmpTreeNode.Text = "已配置";
            tmpTreeNode.Tag = tmpTag;
        }

        private void InitReqInfo(ushort[] mReqBuf, ushort[] mReqNodeBuf)
        {
            // Header word 5 holds the communication cycle time.
            textBoxTime.Text = mReqBuf[5].ToString();
            if (mReqBuf != null)
            {
                // Records lie back to back in category order. With counts 2, 1, 0, 3, continuous
                // read gets records 0-1, continuous write gets 2, burst read gets none and burst
                // write gets 3-5.
                int le = mReqBuf[1];
                TreeV_Req.Nodes[0].Nodes.Clear();
                for (int i = 0; i < le; i++)
                {
                    TreeNode tmpTreeNode;
                    InitOneTreeNode(out tmpTreeNode, mReqNodeBuf, i);
                    TreeV_Req.Nodes[0].Nodes.Add(tmpTreeNode);
                }
                TreeV_Req.Nodes[1].Nodes.Clear();
                // le becomes the end of this category's range, and the loop starts at the previous
                // end.
                le += mReqBuf[2];
                for (int i = le - mReqBuf[2]; i < le; i++)
                {
                    TreeNode tmpTreeNode;
                    InitOneTreeNode(out tmpTreeNode, mReqNodeBuf, i);
                    TreeV_Req.Nodes[1].Nodes.Add(tmpTreeNode);
                }
                TreeV_Req.Nodes[2].Nodes.Clear();
                le += mReqBuf[3];
                for (int i = le - mReqBuf[3]; i < le; i++)
                {
                    TreeNode tmpTreeNode;
                    InitOneTreeNode(out tmpTreeNode, mReqNodeBuf, i);
                    TreeV_Req.Nodes[2].Nodes.Add(tmpTreeNode);
                }
                TreeV_Req.Nodes[3].Nodes.Clear();
                le += mReqBuf[4];
                for (int i = le - mReqBuf[4]; i < le; i++)
                {
                    TreeNode tmpTreeNode;
                    InitOneTreeNode(out tmpTreeNode, mReqNodeBuf, i);
                    TreeV_Req.Nodes[3].Nodes.Add(tmpTreeNode);
                }
            }
            // The grid shows the first category after a load.
            RefreshDG_Req(TreeV_Req.Nodes[0]);
        }

        private void RefreshDG_Req(TreeNode FatherNode)           //刷新DG_Req
        {
            // Cleared first, so an empty category shows no rows, and the current cell set after a
            // refresh enters a row (DG_Req_RowEnter) and moves the selection to that request.
            DG_Req.Rows.Clear();
            if (FatherNode.Nodes.Count < 1)
            {
                return;
            }

            // Row i shows child i, so row indices and child indices agree for the click and
            // row-enter handlers.
            DG_Req.RowCount = FatherNode.Nodes.Count;
            {
                BWO_Req_Struct tmpFatherNodeTag;
                int ColumnCount = 0;
                for (int i = 0; i < DG_Req.RowCount; i++)
                {

                    tmpFatherNodeTag = (BWO_Req_Struct)FatherNode.Nodes[i].Tag;
                    DG_Req[ColumnCount++, i].Value = tmpFatherNodeTag.Interval;
                    DG_Req[ColumnCount++, i].Value = tmpFatherNodeTag.DstNetID;
                    DG_Req[ColumnCount++, i].Value = tmpFatherNodeTag.DstStationID;
                    DG_Req[ColumnCount++, i].Value = tmpFatherNodeTag.DstBWOType;
                    DG_Req[ColumnCount++, i].Value = tmpFatherNodeTag.DstBWONo;
                    DG_Req[ColumnCount++, i].Value = tmpFatherNodeTag.LocalBWOType;
                    DG_Req[ColumnCount++, i].Value = tmpFatherNodeTag.LocalBWONo;
                    DG_Req[ColumnCount++, i].Value = tmpFatherNodeTag.BWONum;
                    // Each row writes its eight cells from column 0 again.
                    ColumnCount = 0;
                }
            }
        }
        
        private void AddNode()                      //添加配置节点
        {
            // The cap of 50 requests keeps the block at 8 + 50*8 = 408 words, the size
            // Btn_Confirm_Click sends.
            if (TreeV_Req.Nodes[0].Nodes.Count + TreeV_Req.Nodes[1].Nodes.Count + TreeV_Req.Nodes[2].Nodes.Count + TreeV_Req.Nodes[3].Nodes.Count >= 50)
            {
                MessageBox.Show("总数不能超过50");
                return;
            }
            TreeNode tmpFatherNode;     //新节点的父节点
            BWO_Req_Struct tmpTag;
            // An all-zero request has BWONum 0, so it is neither counted nor sent until a nonzero
            // count is entered.
            tmpTag = default(BWO_Req_Struct);
            TreeNode tmpTreeNode;
            if (TreeV_Req.SelectedNode == null)
            {
                return;
            }
            // A selected category receives the new child, and a selected child gets a new sibling.
            if (TreeV_Req.SelectedNode.Parent == null)
            {
                tmpFatherNode = TreeV_Req.SelectedNode;
            }
            else
            {
                tmpFatherNode = TreeV_Req.SelectedNode.Parent;
            }
            tmpTreeNode = new TreeNode();
            tmpTreeNode.Text = "未配置";
            tmpTreeNode.Tag = tmpTag;
            tmpFatherNode.Nodes.Add(tmpTreeNode);
            TreeV_Req.ExpandAll();
            RefreshDG_Req(tmpFatherNode);
        }
        /// <summary>
        /// Only child nodes can be deleted, never a category. The selection then stays at the same
        /// position, or moves to the last remaining child, until the grid refresh enters a row and
        /// moves it to that row's request, so the grid and tree still agree.
        /// </summary>
        private void DelNode()                      //删除配置节点
        {
            TreeNode tmpFatherNode;     
            int Index=0;
            if (TreeV_Req.SelectedNode == null)
            {
                return;
            }
            if (TreeV_Req.SelectedNode.Parent == null)
            {
                return;
            }
            tmpFatherNode = TreeV_Req.SelectedNode.Parent;
            // The position is saved before Remove, while the node still belongs to its category.
            Index = TreeV_Req.SelectedNode.Index;
            tmpFatherNode.Nodes.Remove(TreeV_Req.SelectedNode);
            TreeV_Req.ExpandAll();
            if (Index < tmpFatherNode.Nodes.Count)
            {
                TreeV_Req.SelectedNode = tmpFatherNode.Nodes[Index]; ;
            }else
            {
                if (tmpFatherNode.Nodes.Count > 0)
                {
                    TreeV_Req.SelectedNode = tmpFatherNode.Nodes[tmpFatherNode.Nodes.Count - 1];
                }
            }
            RefreshDG_Req(tmpFatherNode);
        }

        private void Btn_Add_Click(object sender, EventArgs e)
        {
            AddNode();
        }

        private void Btn_Del_Click(object sender, EventArgs e)
        {
            DelNode();
        }

        private void TreeV_Req_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // A category click shows its children and makes the first row current, which enters
            // that row and moves the tree selection to child 0.
            if (e.Node.Parent == null)
            {
                RefreshDG_Req(e.Node);
                if (DG_Req.RowCount > 0)
                {
                    DG_Req.CurrentCell = DG_Req[0, 0];
                    return;
                }
            }
            else
            {
                RefreshDG_Req(e.Node.Parent);
                for (int i = 0; i < e.Node.Parent.Nodes.Count; i++)
                {
                    // Child positions equal row numbers, so this finds i = e.Node.Index. Setting
                    // the current cell then enters that row.
                    if (e.Node.Index == e.Node.Parent.Nodes[i].Index)
                    {
                        DG_Req.CurrentCell = DG_Req[0, i];
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Maps the entered row back to a tree node so DG_Req_CellEndEdit writes into the request
        /// shown on that row. Negative row indices are ignored.
        /// </summary>
        private void DG_Req_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            int i = e.RowIndex;
            if (TreeV_Req.SelectedNode == null)
            {
                return;
            }
            if (i > -1)
            {
                // With a category selected, row i selects child i. With a child selected, row i
                // selects its sibling i. Rows past the child count leave the selection alone.
                if (TreeV_Req.SelectedNode.Parent == null)
                {
                    if (i < TreeV_Req.SelectedNode.Nodes.Count)
                    {
                        TreeV_Req.SelectedNode = TreeV_Req.SelectedNode.Nodes[i];
                    }
                           
                    
                }
                else
                {
                    if (i < TreeV_Req.SelectedNode.Parent.Nodes.Count)
                    {
                        TreeV_Req.SelectedNode = TreeV_Req.SelectedNode.Parent.Nodes[i];
                    }
                }
            }
        }

        private void DG_Req_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Validation also relabels the node, so the Tag is replaced only when all eight cells
            // parse.
            if (CheckDG_ReqInput())
            {
                BWO_Req_Struct tmpTag;
                tmpTag.Interval = ushort.Parse(DG_Req[0, e.RowIndex].Value.ToString());
                tmpTag.DstNetID = ushort.Parse(DG_Req[1, e.RowIndex].Value.ToString());
                tmpTag.DstStationID = ushort.Parse(DG_Req[2, e.RowIndex].Value.ToString());
                tmpTag.DstBWOType = ushort.Parse(DG_Req[3, e.RowIndex].Value.ToString());
                tmpTag.DstBWONo = ushort.Parse(DG_Req[4, e.RowIndex].Value.ToString());
                tmpTag.LocalBWOType = ushort.Parse(DG_Req[5, e.RowIndex].Value.ToString());
                tmpTag.LocalBWONo = ushort.Parse(DG_Req[6, e.RowIndex].Value.ToString());
                tmpTag.BWONum = ushort.Parse(DG_Req[7, e.RowIndex].Value.ToString());
                // The struct is a value type, so the whole new value is stored in the Tag of the
                // node that DG_Req_RowEnter selected for this row.
                TreeV_Req.SelectedNode.Tag = tmpTag;
            }
        }
        
        /// <summary>
        /// Parses all eight cells of the current row, not just the edited one, as ushort. Text
        /// outside 0 to 65535, non-numeric text, or a cell with no value throws and is caught,
        /// which shows the error and returns false.
        /// </summary>
        private bool CheckDG_ReqInput()
        {
            try
            {
                
                ushort.Parse(DG_Req[0, DG_Req.CurrentCell.RowIndex].Value.ToString());
                ushort.Parse(DG_Req[1, DG_Req.CurrentCell.RowIndex].Value.ToString());
                ushort.Parse(DG_Req[2, DG_Req.CurrentCell.RowIndex].Value.ToString());
                ushort.Parse(DG_Req[3, DG_Req.CurrentCell.RowIndex].Value.ToString());
                ushort.Parse(DG_Req[4, DG_Req.CurrentCell.RowIndex].Value.ToString());
                ushort.Parse(DG_Req[5, DG_Req.CurrentCell.RowIndex].Value.ToString());
                ushort.Parse(DG_Req[6, DG_Req.CurrentCell.RowIndex].Value.ToString());
                ushort NodeNum = ushort.Parse(DG_Req[7, DG_Req.CurrentCell.RowIndex].Value.ToString());

                if (TreeV_Req.SelectedNode == null)
                {
                    MessageBox.Show("请选中相应树节点");
                    return false;
                }
                // A count of 0 marks the request unconfigured, matching the BWONum > 0 filter used
                // when gathering.
                if (NodeNum==0)
                {
                    TreeV_Req.SelectedNode.Text = "未配置";
                }
                else
                {
                    TreeV_Req.SelectedNode.Text = "已配置";
                }
                return true;
            }
            catch (Exception)
            {
                MessageBox.Show("CAN配置错误,请输入数字");
                return false;
            }
        }

        /// <summary>
        /// Builds the header and record buffers from the tree. Counts 2, 0, 1, 0 give the header
        /// {3, 2, 0, 1, 0, cycle, 0, 0} and 24 record words.
        /// </summary>
        private bool GatherReqInfo()           //读取通讯要求配置参数
        {
            // Both buffers are replaced before parsing, so a failure leaves them reset rather than
            // holding older values.
            tmpReqBuf = new ushort[ReqBufLength];
            tmpReqNodeBuf = new ushort[0];
            try
            {
                tmpReqBuf[1] = GetConfigedNodeCount(TreeV_Req.Nodes[0]);
                tmpReqBuf[2] = GetConfigedNodeCount(TreeV_Req.Nodes[1]);
                tmpReqBuf[3] = GetConfigedNodeCount(TreeV_Req.Nodes[2]);
                tmpReqBuf[4] = GetConfigedNodeCount(TreeV_Req.Nodes[3]);
                tmpReqBuf[0] = (ushort)(tmpReqBuf[1]
                                      + tmpReqBuf[2]
                                      + tmpReqBuf[3]
                                      + tmpReqBuf[4]);
                // An empty or non-numeric cycle time throws here, which shows the error and
                // returns false.
                tmpReqBuf[5] = ushort.Parse(textBoxTime.Text.ToString());
                GetConfigedNodes(out tmpReqNodeBuf);
                return true;
            }
            catch (Exception)
            {
                MessageBox.Show("通信请求配置输入错误");
                return false;
            }

        }

        /// <summary>
        /// Counts only children with BWONum &gt; 0. This uses the same filter as GetConfigedNodes,
        /// so the header counts match the records written.
        /// </summary>
        private ushort GetConfigedNodeCount(TreeNode FNode)        //获取已配置节点数
        {
            ushort tmpCnt=0;
            BWO_Req_Struct tmpTag;
            for (int i = 0; i < FNode.Nodes.Count; i++)
            {
                tmpTag = (BWO_Req_Struct) FNode.Nodes[i].Tag;
                if (tmpTag.BWONum > 0)
                {
                    tmpCnt++;
                }
            }
            return tmpCnt;
        }

        /// <summary>
        /// The first pass counts the configured children to size the array. The second copies them
        /// in category order, the order InitReqInfo reads them back.
        /// </summary>
        private void GetConfigedNodes(out ushort[] NodeBuf)          //收集已配置节点Node到Buf
        {
            int i;
            int tmpCnt = 0;
            BWO_Req_Struct tmpTag;
            for (int TypeIndex = 0; TypeIndex < 4; TypeIndex++)
            {
                i = 0;
                for (; i < TreeV_Req.Nodes[TypeIndex].Nodes.Count; i++)
                {
                    tmpTag = (BWO_Req_Struct)TreeV_Req.Nodes[TypeIndex].Nodes[i].Tag;
                    if (tmpTag.BWONum > 0)
                    {
                        tmpCnt++;
                    }
                }
            }
            // For example, 3 configured requests give 24 words.
            NodeBuf = new ushort[tmpCnt * 8];
            tmpCnt = 0;
            for (int TypeIndex = 0; TypeIndex < 4; TypeIndex++)
            {
                i = 0;
                for (; i < TreeV_Req.Nodes[TypeIndex].Nodes.Count; i++)
                {
                    tmpTag = (BWO_Req_Struct)TreeV_Req.Nodes[TypeIndex].Nodes[i].Tag;
                    if (tmpTag.BWONum > 0)
                    {
                        NodeBuf[tmpCnt++] = tmpTag.Interval;
                        NodeBuf[tmpCnt++] = tmpTag.DstNetID;
                        NodeBuf[tmpCnt++] = tmpTag.DstStationID;
                        NodeBuf[tmpCnt++] = tmpTag.DstBWOType;
                        NodeBuf[tmpCnt++] = tmpTag.DstBWONo;
                        NodeBuf[tmpCnt++] = tmpTag.LocalBWOType;
                        NodeBuf[tmpCnt++] = tmpTag.LocalBWONo;
                        NodeBuf[tmpCnt++] = tmpTag.BWONum;
                        
                    }
                }
            }
        }

        private void Btn_Confirm_Click(object sender, EventArgs e)        //确定按钮
        {
            // Eight header words plus room for 50 requests of eight words.
            ushort[] regValueList = new ushort[408];
            byte[] regvalue = new byte[916];
            int i = 0;
            for (i = 0; i < 408; i++)
			{
                regValueList[i] = 0;
			}
            if (!GatherReqInfo())
            {
                return;
            }

            // The header occupies words 0 to 7, and the records start at word 8.
            tmpReqBuf.CopyTo(regValueList, 0);
            tmpReqNodeBuf.CopyTo(regValueList, 8);
            for (i = 0; i < 408; i++)
            {
                // Each word is stored low byte first: 0x1234 becomes 0x34 at 2i and 0x12 at 2i+1.
                // The 408 words fill 816 bytes, and the remaining bytes stay zero.
                regvalue[2 * i] = (byte)regValueList[i];
                regvalue[2 * i + 1] = (byte)(regValueList[i] >> 8);
            }
            // Sends the whole byte buffer with its length of 916.
            SendCMD_RecvReply.instance.WriteConfig(3, 0, regvalue, 916);

        }

        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            byte[] RByteArr = new byte[917];
            ushort[] NodeArray = new ushort[408];
            ushort[] ReqToSend = new ushort[8];
            RByteArr = SendCMD_RecvReply.instance.ReadConfig(3, 0);
            int i = 0;
            // A nonzero first byte returns without touching the tree or grid.
            if (RByteArr[0] != 0)
            {
                return;
            }
            for (i = 0; i < 8; i++)
            {
                // Data starts at byte 1, low byte first. Word 0 comes from bytes 1 and 2, and word
                // 7 from bytes 15 and 16.
                ReqToSend[i] = (ushort)(RByteArr[2 * i +1] + (ushort)(RByteArr[2 * i + 2] << 8));
            }
            // Words 8 to 407 are the request records, copied to NodeArray from index 0.
            for (i = 8; i < 408; i++)
            {
                NodeArray[i-8] = (ushort)(RByteArr[2 * i + 1] + (ushort)(RByteArr[2 * i + 2] << 8));
            }
             // Rebuilds all four categories from the decoded header counts and records, and shows
             // the first category.
             InitReqInfo(ReqToSend, NodeArray);

             textBoxTime.Text = ReqToSend[5].ToString();
        }

       
        /// <summary>
        /// These name the positions in the eight-word header: total at 0, the four category counts
        /// at 1 to 4, and the cycle time at 5.
        /// </summary>
        const int TotalCntIndex = 0;
        const int ContinueReadCntIndex = 1;  
        const int ContinueWriteCntIndex = 2;   
        const int OnceReadCntIndex = 3;
        const int OnceWriteCntIndex = 4;
        const int CycleTimeIndex = 5;

        /// <summary>
        /// One request. The field order is both the grid's column order and the order of the eight
        /// words per record in the device block.
        /// </summary>
        struct BWO_Req_Struct
        {
            public ushort Interval;        
            public ushort DstNetID;        
            public ushort DstStationID;   
            public ushort DstBWOType;       
            public ushort DstBWONo;            
            public ushort LocalBWOType;    
            public ushort LocalBWONo;        
            public ushort BWONum;
        }
        
    }
}
