namespace EthercatParamsConfig.Oscilloscope.TargetBrowsing
{
    partial class TargetView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TargetView));
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolBtnAdd = new System.Windows.Forms.ToolStripButton();
            this.toolBtnDel = new System.Windows.Forms.ToolStripButton();
            this.toolBtnEdit = new System.Windows.Forms.ToolStripButton();
            this.olv = new BrightIdeasSoftware.ObjectListView();
            this.olvColumn5 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn11 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn12 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn1 = new BrightIdeasSoftware.OLVColumn();
            this.toolStrip3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olv)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip3
            // 
            resources.ApplyResources(this.toolStrip3, "toolStrip3");
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.toolBtnAdd,
            this.toolBtnDel,
            this.toolBtnEdit});
            this.toolStrip3.Name = "toolStrip3";
            // 
            // toolStripLabel1
            // 
            resources.ApplyResources(this.toolStripLabel1, "toolStripLabel1");
            this.toolStripLabel1.Name = "toolStripLabel1";
            // 
            // toolBtnAdd
            // 
            resources.ApplyResources(this.toolBtnAdd, "toolBtnAdd");
            this.toolBtnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolBtnAdd.Name = "toolBtnAdd";
            this.toolBtnAdd.Click += new System.EventHandler(this.toolBtnAdd_Click);
            // 
            // toolBtnDel
            // 
            resources.ApplyResources(this.toolBtnDel, "toolBtnDel");
            this.toolBtnDel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolBtnDel.Name = "toolBtnDel";
            this.toolBtnDel.Click += new System.EventHandler(this.toolBtnDel_Click);
            // 
            // toolBtnEdit
            // 
            resources.ApplyResources(this.toolBtnEdit, "toolBtnEdit");
            this.toolBtnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolBtnEdit.Name = "toolBtnEdit";
            this.toolBtnEdit.Click += new System.EventHandler(this.toolBtnEdit_Click);
            // 
            // olv
            // 
            resources.ApplyResources(this.olv, "olv");
            this.olv.AllColumns.Add(this.olvColumn5);
            this.olv.AllColumns.Add(this.olvColumn11);
            this.olv.AllColumns.Add(this.olvColumn12);
            this.olv.AllColumns.Add(this.olvColumn1);
            this.olv.AlternateRowBackColor = System.Drawing.Color.White;
            this.olv.CellEditUseWholeCell = false;
            this.olv.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumn5,
            this.olvColumn11,
            this.olvColumn12,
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
            this.olv.DoubleClick += new System.EventHandler(this.olv_DoubleClick);
            // 
            // olvColumn5
            // 
            resources.ApplyResources(this.olvColumn5, "olvColumn5");
            // 
            // olvColumn11
            // 
            resources.ApplyResources(this.olvColumn11, "olvColumn11");
            // 
            // olvColumn12
            // 
            resources.ApplyResources(this.olvColumn12, "olvColumn12");
            // 
            // olvColumn1
            // 
            resources.ApplyResources(this.olvColumn1, "olvColumn1");
            // 
            // TargetView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.olv);
            this.Controls.Add(this.toolStrip3);
            this.Name = "TargetView";
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.ToolStripButton toolBtnAdd;
        private System.Windows.Forms.ToolStripButton toolBtnDel;
        private System.Windows.Forms.ToolStripButton toolBtnEdit;
        private BrightIdeasSoftware.ObjectListView olv;
        private BrightIdeasSoftware.OLVColumn olvColumn5;
        private BrightIdeasSoftware.OLVColumn olvColumn11;
        private BrightIdeasSoftware.OLVColumn olvColumn12;
        private BrightIdeasSoftware.OLVColumn olvColumn1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
    }
}
