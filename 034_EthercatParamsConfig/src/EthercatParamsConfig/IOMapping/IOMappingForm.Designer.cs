namespace EthercatParamsConfig.IOMapping
{
    partial class IOMappingForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private BrightIdeasSoftware.OLVColumn olvColumn1;
        private BrightIdeasSoftware.OLVColumn olvColumn2;
        private BrightIdeasSoftware.OLVColumn olvColumn3;
        private BrightIdeasSoftware.OLVColumn olvColumn4;
        private BrightIdeasSoftware.OLVColumn olvColumn5;
        private BrightIdeasSoftware.OLVColumn olvColumn6;
        private BrightIdeasSoftware.OLVColumn olvColumn7;
        private BrightIdeasSoftware.OLVColumn olvColumn8;
        private BrightIdeasSoftware.OLVColumn olvColumn9;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private BrightIdeasSoftware.ObjectListView olv;
        private BrightIdeasSoftware.OLVColumn olvColumn10;
        private BrightIdeasSoftware.OLVColumn olvColumn11;
        private BrightIdeasSoftware.OLVColumn olvColumn12;
        private BrightIdeasSoftware.OLVColumn olvColumn13;
        private BrightIdeasSoftware.OLVColumn olvColumn14;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripTextBox InitAddress;
        private BrightIdeasSoftware.OLVColumn olvColumn15;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripComboBox toolCbxAddrType;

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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IOMappingForm));
            this.olvColumn1 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn2 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn3 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn4 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn5 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn6 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn7 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn8 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn9 = new BrightIdeasSoftware.OLVColumn();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.olv = new BrightIdeasSoftware.ObjectListView();
            this.olvColumn10 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn11 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn12 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn13 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn14 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn15 = new BrightIdeasSoftware.OLVColumn();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.InitAddress = new System.Windows.Forms.ToolStripTextBox();
            this.toolCbxAddrType = new System.Windows.Forms.ToolStripComboBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olv)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // olvColumn1
            // 
            this.olvColumn1.AspectName = "";
            resources.ApplyResources(this.olvColumn1, "olvColumn1");
            // 
            // olvColumn2
            // 
            resources.ApplyResources(this.olvColumn2, "olvColumn2");
            // 
            // olvColumn3
            // 
            resources.ApplyResources(this.olvColumn3, "olvColumn3");
            // 
            // olvColumn4
            // 
            resources.ApplyResources(this.olvColumn4, "olvColumn4");
            // 
            // olvColumn5
            // 
            resources.ApplyResources(this.olvColumn5, "olvColumn5");
            // 
            // olvColumn6
            // 
            this.olvColumn6.CheckBoxes = true;
            resources.ApplyResources(this.olvColumn6, "olvColumn6");
            // 
            // olvColumn7
            // 
            this.olvColumn7.CheckBoxes = true;
            resources.ApplyResources(this.olvColumn7, "olvColumn7");
            // 
            // olvColumn8
            // 
            resources.ApplyResources(this.olvColumn8, "olvColumn8");
            // 
            // olvColumn9
            // 
            resources.ApplyResources(this.olvColumn9, "olvColumn9");
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.olv, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.toolStrip1, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // olv
            // 
            this.olv.AllColumns.Add(this.olvColumn10);
            this.olv.AllColumns.Add(this.olvColumn11);
            this.olv.AllColumns.Add(this.olvColumn12);
            this.olv.AllColumns.Add(this.olvColumn13);
            this.olv.AllColumns.Add(this.olvColumn14);
            this.olv.AllColumns.Add(this.olvColumn15);
            this.olv.AlternateRowBackColor = System.Drawing.Color.White;
            this.olv.CellEditUseWholeCell = false;
            this.olv.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumn10,
            this.olvColumn11,
            this.olvColumn12,
            this.olvColumn13,
            this.olvColumn14,
            this.olvColumn15});
            this.olv.Cursor = System.Windows.Forms.Cursors.Default;
            this.olv.FullRowSelect = true;
            this.olv.GridLines = true;
            this.olv.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.olv.HideSelection = false;
            resources.ApplyResources(this.olv, "olv");
            this.olv.MultiSelect = false;
            this.olv.Name = "olv";
            this.olv.ShowGroups = false;
            this.olv.UnfocusedSelectedBackColor = System.Drawing.SystemColors.Highlight;
            this.olv.UnfocusedSelectedForeColor = System.Drawing.SystemColors.HighlightText;
            this.olv.UseCompatibleStateImageBehavior = false;
            this.olv.View = System.Windows.Forms.View.Details;
            this.olv.CellEditFinishing += new BrightIdeasSoftware.CellEditEventHandler(this.olv_CellEditFinishing);
            // 
            // olvColumn10
            // 
            resources.ApplyResources(this.olvColumn10, "olvColumn10");
            // 
            // olvColumn11
            // 
            resources.ApplyResources(this.olvColumn11, "olvColumn11");
            // 
            // olvColumn12
            // 
            this.olvColumn12.AutoCompleteEditor = false;
            this.olvColumn12.AutoCompleteEditorMode = System.Windows.Forms.AutoCompleteMode.None;
            resources.ApplyResources(this.olvColumn12, "olvColumn12");
            // 
            // olvColumn13
            // 
            resources.ApplyResources(this.olvColumn13, "olvColumn13");
            // 
            // olvColumn14
            // 
            resources.ApplyResources(this.olvColumn14, "olvColumn14");
            // 
            // olvColumn15
            // 
            this.olvColumn15.AutoCompleteEditor = false;
            this.olvColumn15.AutoCompleteEditorMode = System.Windows.Forms.AutoCompleteMode.None;
            resources.ApplyResources(this.olvColumn15, "olvColumn15");
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.toolCbxAddrType,
            this.InitAddress});
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Name = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            resources.ApplyResources(this.toolStripLabel1, "toolStripLabel1");
            // 
            // InitAddress
            // 
            this.InitAddress.BackColor = System.Drawing.Color.White;
            this.InitAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.InitAddress.Name = "InitAddress";
            resources.ApplyResources(this.InitAddress, "InitAddress");
            this.InitAddress.Leave += new System.EventHandler(this.InitAddress_Leave);
            this.InitAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.InitAddress_KeyPress);
            // 
            // toolCbxAddrType
            // 
            resources.ApplyResources(this.toolCbxAddrType, "toolCbxAddrType");
            this.toolCbxAddrType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolCbxAddrType.DropDownWidth = 75;
            this.toolCbxAddrType.Name = "toolCbxAddrType";
            this.toolCbxAddrType.SelectedIndexChanged += new System.EventHandler(this.toolCbxAddrType_SelectedIndexChanged);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // IOMappingForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "IOMappingForm";
            this.Load += new System.EventHandler(this.IOMappingForm_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olv)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
