namespace EthercatParamsConfig.Oscilloscope.Cursor
{
    partial class CursorInfo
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

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CursorInfo));
            this.olv = new BrightIdeasSoftware.ObjectListView();
            this.olvColumn7 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn8 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn1 = new BrightIdeasSoftware.OLVColumn();
            this.toolStrip4 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolBtnAddX = new System.Windows.Forms.ToolStripButton();
            this.toolBtnAddY = new System.Windows.Forms.ToolStripButton();
            this.toolBtnDel = new System.Windows.Forms.ToolStripButton();
            this.toolBtndif = new System.Windows.Forms.ToolStripButton();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            ((System.ComponentModel.ISupportInitialize)(this.olv)).BeginInit();
            this.toolStrip4.SuspendLayout();
            this.SuspendLayout();
            // 
            // olv
            // 
            resources.ApplyResources(this.olv, "olv");
            this.olv.AllColumns.Add(this.olvColumn7);
            this.olv.AllColumns.Add(this.olvColumn8);
            this.olv.AllColumns.Add(this.olvColumn1);
            this.olv.CellEditUseWholeCell = false;
            this.olv.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumn7,
            this.olvColumn8,
            this.olvColumn1});
            this.olv.Cursor = System.Windows.Forms.Cursors.Default;
            this.olv.FullRowSelect = true;
            this.olv.GridLines = true;
            this.olv.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.olv.HideSelection = false;
            this.olv.MultiSelect = false;
            this.olv.Name = "olv";
            this.olv.OverlayText.Text = resources.GetString("resource.Text");
            this.olv.ShowGroups = false;
            this.olv.UseCompatibleStateImageBehavior = false;
            this.olv.View = System.Windows.Forms.View.Details;
            this.olv.CellClick += new System.EventHandler<BrightIdeasSoftware.CellClickEventArgs>(this.olv_CellClick);
            // 
            // olvColumn7
            // 
            resources.ApplyResources(this.olvColumn7, "olvColumn7");
            // 
            // olvColumn8
            // 
            resources.ApplyResources(this.olvColumn8, "olvColumn8");
            this.olvColumn8.IsEditable = false;
            // 
            // olvColumn1
            // 
            resources.ApplyResources(this.olvColumn1, "olvColumn1");
            // 
            // toolStrip4
            // 
            resources.ApplyResources(this.toolStrip4, "toolStrip4");
            this.toolStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.toolBtnAddX,
            this.toolBtnAddY,
            this.toolBtnDel,
            this.toolBtndif});
            this.toolStrip4.Name = "toolStrip4";
            // 
            // toolStripLabel1
            // 
            resources.ApplyResources(this.toolStripLabel1, "toolStripLabel1");
            this.toolStripLabel1.Name = "toolStripLabel1";
            // 
            // toolBtnAddX
            // 
            resources.ApplyResources(this.toolBtnAddX, "toolBtnAddX");
            this.toolBtnAddX.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolBtnAddX.Name = "toolBtnAddX";
            this.toolBtnAddX.Click += new System.EventHandler(this.toolBtnAddX_Click);
            // 
            // toolBtnAddY
            // 
            resources.ApplyResources(this.toolBtnAddY, "toolBtnAddY");
            this.toolBtnAddY.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolBtnAddY.Name = "toolBtnAddY";
            this.toolBtnAddY.Click += new System.EventHandler(this.toolBtnAddY_Click);
            // 
            // toolBtnDel
            // 
            resources.ApplyResources(this.toolBtnDel, "toolBtnDel");
            this.toolBtnDel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolBtnDel.Name = "toolBtnDel";
            this.toolBtnDel.Click += new System.EventHandler(this.toolBtnDel_Click);
            // 
            // toolBtndif
            // 
            resources.ApplyResources(this.toolBtndif, "toolBtndif");
            this.toolBtndif.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolBtndif.Name = "toolBtndif";
            this.toolBtndif.Click += new System.EventHandler(this.toolBtndif_Click);
            // 
            // CursorInfo
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.olv);
            this.Controls.Add(this.toolStrip4);
            this.Name = "CursorInfo";
            ((System.ComponentModel.ISupportInitialize)(this.olv)).EndInit();
            this.toolStrip4.ResumeLayout(false);
            this.toolStrip4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private BrightIdeasSoftware.ObjectListView olv;
        private BrightIdeasSoftware.OLVColumn olvColumn7;
        private BrightIdeasSoftware.OLVColumn olvColumn8;
        private System.Windows.Forms.ToolStrip toolStrip4;
        private System.Windows.Forms.ToolStripButton toolBtnAddX;
        private System.Windows.Forms.ToolStripButton toolBtnAddY;
        private System.Windows.Forms.ToolStripButton toolBtnDel;
        private System.Windows.Forms.ToolStripButton toolBtndif;
        private System.Windows.Forms.ColorDialog colorDialog;
        private BrightIdeasSoftware.OLVColumn olvColumn1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
    }
}
