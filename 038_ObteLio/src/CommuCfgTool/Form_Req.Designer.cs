namespace CommuCfgTool
{
    partial class Form_Req
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("连续读访问");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("连续写访问");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("突发读访问");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("突发写访问");
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.TreeV_Req = new System.Windows.Forms.TreeView();
            this.Btn_Del = new System.Windows.Forms.Button();
            this.Btn_Add = new System.Windows.Forms.Button();
            this.DG_Req = new System.Windows.Forms.DataGridView();
            this.Btn_Confirm = new System.Windows.Forms.Button();
            this.Btn_Cancel = new System.Windows.Forms.Button();
            this.textBoxTime = new System.Windows.Forms.TextBox();
            this.labelTime = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DG_Req)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Location = new System.Drawing.Point(3, 19);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(845, 319);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.TreeV_Req);
            this.tabPage1.Controls.Add(this.Btn_Del);
            this.tabPage1.Controls.Add(this.Btn_Add);
            this.tabPage1.Controls.Add(this.DG_Req);
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(837, 294);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "字、位对象";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // TreeV_Req
            // 
            this.TreeV_Req.HideSelection = false;
            this.TreeV_Req.Location = new System.Drawing.Point(5, 47);
            this.TreeV_Req.Name = "TreeV_Req";
            treeNode1.Checked = true;
            treeNode1.Name = "节点0";
            treeNode1.Text = "连续读访问";
            treeNode2.Name = "节点1";
            treeNode2.Text = "连续写访问";
            treeNode3.Name = "节点2";
            treeNode3.Text = "突发读访问";
            treeNode4.Name = "节点3";
            treeNode4.Text = "突发写访问";
            this.TreeV_Req.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4});
            this.TreeV_Req.Size = new System.Drawing.Size(121, 254);
            this.TreeV_Req.TabIndex = 4;
            this.TreeV_Req.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TreeV_Req_NodeMouseClick);
            // 
            // Btn_Del
            // 
            this.Btn_Del.Location = new System.Drawing.Point(67, 18);
            this.Btn_Del.Name = "Btn_Del";
            this.Btn_Del.Size = new System.Drawing.Size(55, 23);
            this.Btn_Del.TabIndex = 3;
            this.Btn_Del.Text = "删除";
            this.Btn_Del.UseVisualStyleBackColor = true;
            this.Btn_Del.Click += new System.EventHandler(this.Btn_Del_Click);
            // 
            // Btn_Add
            // 
            this.Btn_Add.Location = new System.Drawing.Point(7, 18);
            this.Btn_Add.Name = "Btn_Add";
            this.Btn_Add.Size = new System.Drawing.Size(55, 23);
            this.Btn_Add.TabIndex = 2;
            this.Btn_Add.Text = "添加";
            this.Btn_Add.UseVisualStyleBackColor = true;
            this.Btn_Add.Click += new System.EventHandler(this.Btn_Add_Click);
            // 
            // DG_Req
            // 
            this.DG_Req.AllowUserToAddRows = false;
            this.DG_Req.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DG_Req.Location = new System.Drawing.Point(128, 6);
            this.DG_Req.Name = "DG_Req";
            this.DG_Req.RowTemplate.Height = 23;
            this.DG_Req.Size = new System.Drawing.Size(703, 295);
            this.DG_Req.TabIndex = 1;
            this.DG_Req.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DG_Req_RowEnter);
            this.DG_Req.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DG_Req_CellEndEdit);
            // 
            // Btn_Confirm
            // 
            this.Btn_Confirm.Location = new System.Drawing.Point(682, 346);
            this.Btn_Confirm.Name = "Btn_Confirm";
            this.Btn_Confirm.Size = new System.Drawing.Size(75, 23);
            this.Btn_Confirm.TabIndex = 1;
            this.Btn_Confirm.Text = "写入配置信息";
            this.Btn_Confirm.UseVisualStyleBackColor = true;
            this.Btn_Confirm.Click += new System.EventHandler(this.Btn_Confirm_Click);
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.Location = new System.Drawing.Point(763, 346);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.Btn_Cancel.TabIndex = 2;
            this.Btn_Cancel.Text = "读取配置信息";
            this.Btn_Cancel.UseVisualStyleBackColor = true;
            this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
            // 
            // textBoxTime
            // 
            this.textBoxTime.Location = new System.Drawing.Point(682, 16);
            this.textBoxTime.Name = "textBoxTime";
            this.textBoxTime.Size = new System.Drawing.Size(100, 21);
            this.textBoxTime.TabIndex = 3;
            // 
            // labelTime
            // 
            this.labelTime.AutoSize = true;
            this.labelTime.Location = new System.Drawing.Point(605, 22);
            this.labelTime.Name = "labelTime";
            this.labelTime.Size = new System.Drawing.Size(53, 12);
            this.labelTime.TabIndex = 4;
            this.labelTime.Text = "通讯周期";
            // 
            // Form_Req
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(851, 372);
            this.Controls.Add(this.labelTime);
            this.Controls.Add(this.textBoxTime);
            this.Controls.Add(this.Btn_Cancel);
            this.Controls.Add(this.Btn_Confirm);
            this.Controls.Add(this.tabControl1);
            this.MaximizeBox = false;
            this.Name = "Form_Req";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "通信要求配置";
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DG_Req)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.DataGridView DG_Req;
        private System.Windows.Forms.Button Btn_Del;
        private System.Windows.Forms.Button Btn_Add;
        private System.Windows.Forms.TreeView TreeV_Req;
        private System.Windows.Forms.Button Btn_Confirm;
        private System.Windows.Forms.Button Btn_Cancel;
        private System.Windows.Forms.TextBox textBoxTime;
        private System.Windows.Forms.Label labelTime;
    }
}
