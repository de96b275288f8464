/*
 * A Windows Forms dialog for reading and writing a device's configuration table 6, which holds a
 * network number, a station ID and a list of up to 20 routes (Net, COM_No, Gateway). Read and
 * Write each choose the ModBusCfg path or the SendCMD_RecvReply path from ModBusCfg.UseModBus and
 * move a 300-byte buffer between the device and the controls. The grid holds the editable routes,
 * and the tree under RouteTree mirrors it with one node per row. Add, Delete and a completed cell
 * edit all keep the two in step.
 */
using System;
using System.Windows.Forms;

namespace ObteLio
{
    public class Form_Box_Cfg : Form
    {
        /// <summary>
        /// Root of the tree. Its child nodes match the grid rows one for one and in the same order,
        /// so a child's Index is also a row index, which DelButton_Click relies on.
        /// </summary>
        private TreeNode RouteTree;

        private System.ComponentModel.IContainer components;
        private TextBox XNetNettextBox;
        private NumericUpDown XNetIDUpDown;
        private Label label8;
        private Label label7;
        private Button DelButton;
        private Button AddButton;
        private DataGridView dataGridView;
        private DataGridViewTextBoxColumn Net;
        private DataGridViewTextBoxColumn COM_No;
        private DataGridViewTextBoxColumn Gateway;
        private TreeView treeView;
        private Button WriteButton;
        private Button ReadButton;
        public Form_Box_Cfg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The other handlers dereference RouteTree, so they depend on Load having run first.
        /// </summary>
        private void Form_Box_Cfg_Load(object sender, EventArgs e)
        {
            RouteTree = new TreeNode();
            RouteTree.Text = "BoxRouteList";
            treeView.Nodes.Add(RouteTree);
        }

        private void ReadButton_Click(object sender, EventArgs e)
        {
            byte[] r_data = new byte[300];
            byte table = 6;
            Array.Clear(r_data, 0, r_data.Length);
            // The ModBus path reports failure by returning null. The other path reports it with a
            // nonzero byte 0, so on that path the data starts at byte 1.
            if (ModBusCfg.UseModBus)
            {
                r_data = ModBusCfg.ModBusReadCfg(1, table);
                if (r_data == null)
                {
                    MessageBox.Show("Read failed");
                    return;
                }
            }
            else
            {
                r_data = SendCMD_RecvReply.instance.ReadConfig(1, table);
                if (r_data[0] != 0)
                {
                    MessageBox.Show("Read failed");
                    return;
                }
            }
            dataGridView.Rows.Clear();
            RouteTree.Nodes.Clear();
            // Byte 1 selects the header kind, and only kind 3 carries values. The network number
            // is in bytes 2–3 and the station ID in bytes 4–5, high byte first: 0x80, 0x00 gives
            // 32768. For any other kind the two controls keep their previous values.
            switch (r_data[1])
            {
                case 3:
                    XNetNettextBox.Text = ((r_data[2] << 8) + r_data[3]).ToString();
                    // XNetIDUpDown accepts 1 to 65535, so assigning a stored ID of 0 throws
                    // ArgumentOutOfRangeException.
                    XNetIDUpDown.Value = (r_data[4] << 8) + r_data[5];
                    break;
                case 1:
                    break;
                case 2:
                    break;
            }
            // There are 20 route slots of five bytes each, starting at byte 104: Net low, Net
            // high, COM, Gateway low, Gateway high. Slot 2 spans bytes 114–118. A slot whose bytes
            // are all zero counts as empty and is skipped, so the rows close up over the gaps.
            for (int i = 0; i < 20; i++)
            {
                if ((r_data[5 * i + 100 + 4] == 0) && (r_data[5 * i + 100 + 1 + 4] == 0) && (r_data[5 * i + 100 + 2 + 4] == 0) && (r_data[5 * i + 100 + 3 + 4] == 0) && (r_data[5 * i + 100 + 4 + 4] == 0))
                {
                    continue;
                }
                int rowIndex = dataGridView.Rows.Add();
                // The node is labelled with the grid row index, not the slot number.
                RouteTree.Nodes.Add("route" + rowIndex.ToString());

                dataGridView.Rows[rowIndex].Cells["Net"].Value = (r_data[5 * i + 100 + 4] + (r_data[5 * i + 100 + 1 + 4] << 8)).ToString();
                dataGridView.Rows[rowIndex].Cells["COM_No"].Value = (r_data[5 * i + 100 + 2 + 4]).ToString();
                dataGridView.Rows[rowIndex].Cells["Gateway"].Value = (r_data[5 * i + 100 + 3 + 4] + (r_data[5 * i + 100 + 4 + 4] << 8)).ToString();
            }
            MessageBox.Show("read success!");
        }

        private void AddButton_Click(object sender, EventArgs e)
        {
            treeView.ExpandAll();
            // The grid has AllowUserToAddRows turned off, so Count is exactly the number of user
            // rows, capped at the 20 slots the device stores.
            if (dataGridView.Rows.Count < 20)
            {
                dataGridView.Rows.Add();

                TreeNode node = new TreeNode();
                RouteTree.Nodes.Add(node);
                node.Text = "UnConfigured";
            }
            else
            {
                MessageBox.Show("RouteList should be no more than 20!");
            }
        }

        private void DelButton_Click(object sender, EventArgs e)
        {
            // If any grid rows are selected, they are the ones deleted and the tree selection is
            // ignored.
            bool rowsSelected = dataGridView.SelectedRows.Count > 0;
            foreach (DataGridViewRow Row in dataGridView.SelectedRows)
            {
                dataGridView.Rows.Remove(Row);
            }

            if (!rowsSelected && treeView.SelectedNode != null && treeView.SelectedNode != RouteTree)
            {
                // This works only because the tree's child order mirrors the grid's row order. The
                // root node itself is excluded.
                dataGridView.Rows.RemoveAt(treeView.SelectedNode.Index);
            }
            // The labels are rebuilt because row indexes shift after a removal. A row whose three
            // cells are all null shows "UnConfigured"; any other row shows "route" plus its
            // current index.
            RouteTree.Nodes.Clear();
            foreach (DataGridViewRow Row in dataGridView.Rows)
            {
                TreeNode node = new TreeNode();
                if ((Row.Cells["Net"].Value == null) && (Row.Cells["COM_No"].Value == null) && (Row.Cells["Gateway"].Value == null))
                {
                    RouteTree.Nodes.Add(node);
                    node.Text = "UnConfigured";
                }
                else
                {
                    RouteTree.Nodes.Add(node);
                    node.Text = "route" + Row.Index.ToString();
                }
            }
        }

        /// <summary>
        /// The tree is refreshed only once the edited row has all three cells non-null and
        /// non-empty.
        /// </summary>
        private void dataGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            int RowIndex = e.RowIndex;
            if ((dataGridView.Rows[RowIndex].Cells["Net"].Value == null) || (dataGridView.Rows[RowIndex].Cells["COM_No"].Value == null)
            || (dataGridView.Rows[RowIndex].Cells["Gateway"].Value == null))
            {
                return;
            }
            else if ((dataGridView.Rows[RowIndex].Cells["Net"].Value.ToString() != "") && (dataGridView.Rows[RowIndex].Cells["COM_No"].Value.ToString() != "")
            && (dataGridView.Rows[RowIndex].Cells["Gateway"].Value.ToString() != ""))
            {

                RouteTree.Nodes.Clear();

                foreach (DataGridViewRow Row in dataGridView.Rows)
                {
                    TreeNode node = new TreeNode();
                    if ((Row.Cells["Net"].Value == null) && (Row.Cells["COM_No"].Value == null) && (Row.Cells["Gateway"].Value == null))
                    {
                        RouteTree.Nodes.Add(node);
                        node.Text = "UnConfigured";
                    }
                    else
                    {

                        RouteTree.Nodes.Add(node);
                        node.Text = "route" + Row.Index.ToString();
                    }
                }
            }
        }


        private void WriteButton_Click(object sender, EventArgs e)
        {
            int nRC;
            byte[] w_data = new byte[300];
            Array.Clear(w_data, 0, w_data.Length);
            byte table = 6;     /*表号*/
            // The header kind is always 3. The network number and ID are written high byte first,
            // one byte earlier than on read: 32768 becomes w_data[1]=0x80 and w_data[2]=0x00.
            // ushort.Parse throws on non-numeric text or on values above 65535.
            w_data[0] = 3;
            w_data[1] = (byte)(ushort.Parse(XNetNettextBox.Text.ToString()) >> 8);
            w_data[2] = (byte)ushort.Parse(XNetNettextBox.Text.ToString());
            w_data[3] = (byte)((int)XNetIDUpDown.Value >> 8);
            w_data[4] = (byte)(int)XNetIDUpDown.Value;

            int count = dataGridView.Rows.Count;
            for (int i = 0; i < count; i++)
            {
                // Slot i follows the grid position, so a row with all cells null leaves its slot
                // zeroed. A later read treats that slot as empty.
                if ((dataGridView.Rows[i].Cells["Net"].Value != null) || (dataGridView.Rows[i].Cells["COM_No"].Value != null) || (dataGridView.Rows[i].Cells["Gateway"].Value != null))
                {
                    // Route fields are stored low byte first from offset 103: Net 300 gives 0x2C,
                    // then 0x01.
                    w_data[i * 5 + 100 + 3] = (byte)ushort.Parse(dataGridView.Rows[i].Cells["Net"].Value.ToString());
                    w_data[i * 5 + 100 + 1 + 3] = (byte)(ushort.Parse(dataGridView.Rows[i].Cells["Net"].Value.ToString()) >> 8);
                    int comNo;
                    if (!int.TryParse(dataGridView.Rows[i].Cells["COM_No"].Value.ToString(), out comNo))
                    {
                        MessageBox.Show("COM_No should be a number!");
                        return;
                    }
                    // The cast keeps only the low 8 bits, so 257 is stored as 1.
                    w_data[i * 5 + 100 + 2 + 3] = (byte)comNo;
                    w_data[i * 5 + 100 + 3 + 3] = (byte)ushort.Parse(dataGridView.Rows[i].Cells["Gateway"].Value.ToString());
                    w_data[i * 5 + 100 + 4 + 3] = (byte)(ushort.Parse(dataGridView.Rows[i].Cells["Gateway"].Value.ToString()) >> 8);
                }
            }

            if (ModBusCfg.UseModBus)
            {
                // Both paths send the first 266 bytes. A failed write shows no message on either
                // path.
                if (ModBusCfg.ModBusWirteCfg(1, table, w_data, 266))
                {
                    MessageBox.Show("Write configration success! \n");
                }
            }
            else
            {
                nRC = SendCMD_RecvReply.instance.WriteConfig(1, table, w_data, 266);
                if (nRC == 0)
                {
                    MessageBox.Show("Write configration success! \n");
                }
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds only designer-created resources, and it stays null if none were
            // created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.XNetNettextBox = new System.Windows.Forms.TextBox();
            this.XNetIDUpDown = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.DelButton = new System.Windows.Forms.Button();
            this.AddButton = new System.Windows.Forms.Button();
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.Net = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.COM_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Gateway = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.treeView = new System.Windows.Forms.TreeView();
            this.WriteButton = new System.Windows.Forms.Button();
            this.ReadButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.XNetIDUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // XNetNettextBox
            // 
            this.XNetNettextBox.Location = new System.Drawing.Point(248, 21);
            this.XNetNettextBox.Name = "XNetNettextBox";
            this.XNetNettextBox.Size = new System.Drawing.Size(98, 21);
            this.XNetNettextBox.TabIndex = 18;
            this.XNetNettextBox.Text = "32768";
            // 
            // XNetIDUpDown
            // 
            this.XNetIDUpDown.Location = new System.Drawing.Point(402, 21);
            this.XNetIDUpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.XNetIDUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.XNetIDUpDown.Name = "XNetIDUpDown";
            this.XNetIDUpDown.Size = new System.Drawing.Size(98, 21);
            this.XNetIDUpDown.TabIndex = 17;
            this.XNetIDUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.XNetIDUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label8.Location = new System.Drawing.Point(355, 25);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 12);
            this.label8.TabIndex = 15;
            this.label8.Text = "站点号";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label7.Location = new System.Drawing.Point(201, 25);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.TabIndex = 14;
            this.label7.Text = "网络号";
            // 
            // DelButton
            // 
            this.DelButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.DelButton.Location = new System.Drawing.Point(103, 19);
            this.DelButton.Name = "DelButton";
            this.DelButton.Size = new System.Drawing.Size(75, 23);
            this.DelButton.TabIndex = 20;
            this.DelButton.Text = "删除";
            this.DelButton.UseVisualStyleBackColor = true;
            this.DelButton.Click += new System.EventHandler(this.DelButton_Click);
            // 
            // AddButton
            // 
            this.AddButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.AddButton.Location = new System.Drawing.Point(12, 19);
            this.AddButton.Name = "AddButton";
            this.AddButton.Size = new System.Drawing.Size(75, 23);
            this.AddButton.TabIndex = 19;
            this.AddButton.Text = "添加";
            this.AddButton.UseVisualStyleBackColor = true;
            this.AddButton.Click += new System.EventHandler(this.AddButton_Click);
            // 
            // dataGridView
            // 
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Net,
            this.COM_No,
            this.Gateway});
            this.dataGridView.Location = new System.Drawing.Point(160, 57);
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.RowTemplate.Height = 23;
            this.dataGridView.Size = new System.Drawing.Size(343, 153);
            this.dataGridView.TabIndex = 22;
            this.dataGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CellEndEdit);
            // 
            // Net
            // 
            this.Net.HeaderText = "Net";
            this.Net.Name = "Net";
            // 
            // COM_No
            // 
            this.COM_No.HeaderText = "COM_No";
            this.COM_No.Name = "COM_No";
            // 
            // Gateway
            // 
            this.Gateway.HeaderText = "Gateway";
            this.Gateway.Name = "Gateway";
            // 
            // treeView
            // 
            this.treeView.Location = new System.Drawing.Point(12, 57);
            this.treeView.Name = "treeView";
            this.treeView.Size = new System.Drawing.Size(126, 153);
            this.treeView.TabIndex = 0;
            // 
            // WriteButton
            // 
            this.WriteButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.WriteButton.Location = new System.Drawing.Point(421, 218);
            this.WriteButton.Name = "WriteButton";
            this.WriteButton.Size = new System.Drawing.Size(75, 23);
            this.WriteButton.TabIndex = 24;
            this.WriteButton.Text = "写入";
            this.WriteButton.UseVisualStyleBackColor = true;
            this.WriteButton.Click += new System.EventHandler(this.WriteButton_Click);
            // 
            // ReadButton
            // 
            this.ReadButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ReadButton.Location = new System.Drawing.Point(328, 218);
            this.ReadButton.Name = "ReadButton";
            this.ReadButton.Size = new System.Drawing.Size(75, 23);
            this.ReadButton.TabIndex = 23;
            this.ReadButton.Text = "读取";
            this.ReadButton.UseVisualStyleBackColor = true;
            this.ReadButton.Click += new System.EventHandler(this.ReadButton_Click);
            // 
            // Form_Box_Cfg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(516, 253);
            this.Controls.Add(this.WriteButton);
            this.Controls.Add(this.ReadButton);
            this.Controls.Add(this.dataGridView);
            this.Controls.Add(this.treeView);
            this.Controls.Add(this.DelButton);
            this.Controls.Add(this.AddButton);
            this.Controls.Add(this.XNetNettextBox);
            this.Controls.Add(this.XNetIDUpDown);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Name = "Form_Box_Cfg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Box配置";
            this.Load += new System.EventHandler(this.Form_Box_Cfg_Load);
            ((System.ComponentModel.ISupportInitialize)(this.XNetIDUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
