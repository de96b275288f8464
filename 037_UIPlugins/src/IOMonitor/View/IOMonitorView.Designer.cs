namespace UIPlugins.IOMonitor.View
{
    partial class IOMonitorView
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IOMonitorView));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.hScrollBar1 = new System.Windows.Forms.HScrollBar();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.register = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.TSB_Monitor = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripSeparator();
            this.TSB_ZoomIn = new System.Windows.Forms.ToolStripButton();
            this.TSB_ZoomOut = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripSeparator();
            this.TSB_Add = new System.Windows.Forms.ToolStripButton();
            this.TSB_Change = new System.Windows.Forms.ToolStripButton();
            this.TSB_Delete = new System.Windows.Forms.ToolStripButton();
            this.TSB_DeleteAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton10 = new System.Windows.Forms.ToolStripSeparator();
            this.TSB_MoveUp = new System.Windows.Forms.ToolStripButton();
            this.TSB_MoveDown = new System.Windows.Forms.ToolStripButton();
            this.TSB_Topper = new System.Windows.Forms.ToolStripButton();
            this.TSB_Bottom = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripSeparator();
            this.TSB_ClearHis = new System.Windows.Forms.ToolStripButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.T_RefreshReg = new System.Windows.Forms.Timer(this.components);
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer1
            // 
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.hScrollBar1);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.dataGridView1);
            resources.ApplyResources(this.toolStripContainer1.ContentPanel, "toolStripContainer1.ContentPanel");
            resources.ApplyResources(this.toolStripContainer1, "toolStripContainer1");
            this.toolStripContainer1.Name = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStrip1);
            // 
            // hScrollBar1
            // 
            resources.ApplyResources(this.hScrollBar1, "hScrollBar1");
            this.hScrollBar1.LargeChange = 1;
            this.hScrollBar1.Maximum = 0;
            this.hScrollBar1.Name = "hScrollBar1";
            // 
            // dataGridView1
            // 
            this.dataGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.NullValue = "寄存器";
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.register});
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            this.dataGridView1.GridColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            this.dataGridView1.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dataGridView1_CellPainting);
            // 
            // register
            // 
            this.register.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.register.DefaultCellStyle = dataGridViewCellStyle3;
            resources.ApplyResources(this.register, "register");
            this.register.Name = "register";
            this.register.ReadOnly = true;
            this.register.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.register.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // toolStrip1
            // 
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSB_Monitor,
            this.toolStripButton5,
            this.TSB_Add,
            this.TSB_Change,
            this.TSB_Delete,
            this.TSB_DeleteAll,
            this.toolStripButton10,
            this.TSB_MoveUp,
            this.TSB_MoveDown,
            this.TSB_Topper,
            this.TSB_Bottom,
            this.toolStripButton1,
            this.TSB_ClearHis,
            this.toolStripButton3,
            this.TSB_ZoomIn,
            this.TSB_ZoomOut});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // TSB_Monitor
            // 
            this.TSB_Monitor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.TSB_Monitor, "TSB_Monitor");
            this.TSB_Monitor.Name = "TSB_Monitor";
            this.TSB_Monitor.Click += new System.EventHandler(this.TSB_Monitor_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Name = "toolStripButton3";
            resources.ApplyResources(this.toolStripButton3, "toolStripButton3");
            // 
            // TSB_ZoomIn
            // 
            this.TSB_ZoomIn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.TSB_ZoomIn, "TSB_ZoomIn");
            this.TSB_ZoomIn.Name = "TSB_ZoomIn";
            this.TSB_ZoomIn.Click += new System.EventHandler(this.TSB_ZoomIn_Click);
            // 
            // TSB_ZoomOut
            // 
            this.TSB_ZoomOut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.TSB_ZoomOut, "TSB_ZoomOut");
            this.TSB_ZoomOut.Name = "TSB_ZoomOut";
            this.TSB_ZoomOut.Click += new System.EventHandler(this.TSB_ZoomOut_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Name = "toolStripButton5";
            resources.ApplyResources(this.toolStripButton5, "toolStripButton5");
            // 
            // TSB_Add
            // 
            this.TSB_Add.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.TSB_Add, "TSB_Add");
            this.TSB_Add.Name = "TSB_Add";
            this.TSB_Add.Click += new System.EventHandler(this.TSB_Add_Click);
            // 
            // TSB_Change
            // 
            this.TSB_Change.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.TSB_Change, "TSB_Change");
            this.TSB_Change.Name = "TSB_Change";
            this.TSB_Change.Click += new System.EventHandler(this.TSB_Change_Click);
            // 
            // TSB_Delete
            // 
            this.TSB_Delete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.TSB_Delete, "TSB_Delete");
            this.TSB_Delete.Name = "TSB_Delete";
            this.TSB_Delete.Click += new System.EventHandler(this.TSB_Delete_Click);
            // 
            // TSB_DeleteAll
            // 
            this.TSB_DeleteAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.TSB_DeleteAll, "TSB_DeleteAll");
            this.TSB_DeleteAll.Name = "TSB_DeleteAll";
            this.TSB_DeleteAll.Click += new System.EventHandler(this.TSB_DeleteAll_Click);
            // 
            // toolStripButton10
            // 
            this.toolStripButton10.Name = "toolStripButton10";
            resources.ApplyResources(this.toolStripButton10, "toolStripButton10");
            // 
            // TSB_MoveUp
            // 
            this.TSB_MoveUp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.TSB_MoveUp, "TSB_MoveUp");
            this.TSB_MoveUp.Name = "TSB_MoveUp";
            this.TSB_MoveUp.Click += new System.EventHandler(this.TSB_MoveUp_Click);
            // 
            // TSB_MoveDown
            // 
            this.TSB_MoveDown.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.TSB_MoveDown, "TSB_MoveDown");
            this.TSB_MoveDown.Name = "TSB_MoveDown";
            this.TSB_MoveDown.Click += new System.EventHandler(this.TSB_MoveDown_Click);
            // 
            // TSB_Topper
            // 
            this.TSB_Topper.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.TSB_Topper, "TSB_Topper");
            this.TSB_Topper.Name = "TSB_Topper";
            this.TSB_Topper.Click += new System.EventHandler(this.TSB_Topper_Click);
            // 
            // TSB_Bottom
            // 
            this.TSB_Bottom.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.TSB_Bottom, "TSB_Bottom");
            this.TSB_Bottom.Name = "TSB_Bottom";
            this.TSB_Bottom.Click += new System.EventHandler(this.TSB_Bottom_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Name = "toolStripButton1";
            resources.ApplyResources(this.toolStripButton1, "toolStripButton1");
            // 
            // TSB_ClearHis
            // 
            this.TSB_ClearHis.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.TSB_ClearHis, "TSB_ClearHis");
            this.TSB_ClearHis.Name = "TSB_ClearHis";
            this.TSB_ClearHis.Click += new System.EventHandler(this.TSB_ClearHis_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // T_RefreshReg
            // 
            this.T_RefreshReg.Interval = 300;
            this.T_RefreshReg.Tick += new System.EventHandler(this.T_RefreshReg_Tick);
            // 
            // IOMonitorView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.toolStripContainer1);
            this.Name = "IOMonitorView";
            this.Resize += new System.EventHandler(this.IOMonitorView_Resize);
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripButton3;
        private System.Windows.Forms.ToolStripButton TSB_ZoomIn;
        private System.Windows.Forms.ToolStripButton TSB_ZoomOut;
        private System.Windows.Forms.ToolStripSeparator toolStripButton5;
        private System.Windows.Forms.ToolStripButton TSB_Add;
        private System.Windows.Forms.ToolStripButton TSB_Change;
        private System.Windows.Forms.ToolStripButton TSB_Delete;
        private System.Windows.Forms.ToolStripButton TSB_DeleteAll;
        private System.Windows.Forms.ToolStripSeparator toolStripButton10;
        private System.Windows.Forms.ToolStripButton TSB_MoveUp;
        private System.Windows.Forms.ToolStripButton TSB_MoveDown;
        private System.Windows.Forms.ToolStripButton TSB_Topper;
        private System.Windows.Forms.ToolStripButton TSB_Bottom;
        private System.Windows.Forms.ToolStripButton TSB_Monitor;
        internal System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer T_RefreshReg;
        private System.Windows.Forms.ToolStripSeparator toolStripButton1;
        private System.Windows.Forms.ToolStripButton TSB_ClearHis;
        internal System.Windows.Forms.HScrollBar hScrollBar1;
        private System.Windows.Forms.DataGridViewTextBoxColumn register;
    }
}
