namespace EthercatParamsConfig.COEOnline
{
    partial class COEOnlineForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(COEOnlineForm));
            this.tlv = new BrightIdeasSoftware.TreeListView();
            this.olvColumn1 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn2 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn3 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn4 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn5 = new BrightIdeasSoftware.OLVColumn();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txPdoObjDictRbtn = new System.Windows.Forms.RadioButton();
            this.rxPdoObjDictRbtn = new System.Windows.Forms.RadioButton();
            this.allObjDictRbtn = new System.Windows.Forms.RadioButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tlv)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlv
            // 
            this.tlv.AllColumns.Add(this.olvColumn1);
            this.tlv.AllColumns.Add(this.olvColumn2);
            this.tlv.AllColumns.Add(this.olvColumn3);
            this.tlv.AllColumns.Add(this.olvColumn4);
            this.tlv.AllColumns.Add(this.olvColumn5);
            this.tlv.CellEditUseWholeCell = false;
            this.tlv.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumn1,
            this.olvColumn2,
            this.olvColumn3,
            this.olvColumn4,
            this.olvColumn5});
            this.tlv.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.tlv, "tlv");
            this.tlv.FullRowSelect = true;
            this.tlv.GridLines = true;
            this.tlv.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.tlv.MultiSelect = false;
            this.tlv.Name = "tlv";
            this.tlv.ShowGroups = false;
            this.tlv.UseCellFormatEvents = true;
            this.tlv.UseCompatibleStateImageBehavior = false;
            this.tlv.View = System.Windows.Forms.View.Details;
            this.tlv.VirtualMode = true;
            this.tlv.CellToolTipShowing += new System.EventHandler<BrightIdeasSoftware.ToolTipShowingEventArgs>(this.tlv_CellToolTipShowing);
            this.tlv.DoubleClick += new System.EventHandler(this.tlv_DoubleClick);
            // 
            // olvColumn1
            // 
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
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.tlv, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txPdoObjDictRbtn);
            this.panel1.Controls.Add(this.rxPdoObjDictRbtn);
            this.panel1.Controls.Add(this.allObjDictRbtn);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // txPdoObjDictRbtn
            // 
            resources.ApplyResources(this.txPdoObjDictRbtn, "txPdoObjDictRbtn");
            this.txPdoObjDictRbtn.Name = "txPdoObjDictRbtn";
            this.txPdoObjDictRbtn.UseVisualStyleBackColor = true;
            this.txPdoObjDictRbtn.CheckedChanged += new System.EventHandler(this.txPdoObjDictRbtn_CheckedChanged);
            // 
            // rxPdoObjDictRbtn
            // 
            resources.ApplyResources(this.rxPdoObjDictRbtn, "rxPdoObjDictRbtn");
            this.rxPdoObjDictRbtn.Name = "rxPdoObjDictRbtn";
            this.rxPdoObjDictRbtn.UseVisualStyleBackColor = true;
            this.rxPdoObjDictRbtn.CheckedChanged += new System.EventHandler(this.rxPdoObjDictRbtn_CheckedChanged);
            // 
            // allObjDictRbtn
            // 
            resources.ApplyResources(this.allObjDictRbtn, "allObjDictRbtn");
            this.allObjDictRbtn.Checked = true;
            this.allObjDictRbtn.Name = "allObjDictRbtn";
            this.allObjDictRbtn.TabStop = true;
            this.allObjDictRbtn.UseVisualStyleBackColor = true;
            this.allObjDictRbtn.CheckedChanged += new System.EventHandler(this.allObjDictRbtn_CheckedChanged);
            // 
            // timer1
            // 
            this.timer1.Interval = 50;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // COEOnlineForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "COEOnlineForm";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.COEOnlineForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tlv)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private BrightIdeasSoftware.TreeListView tlv;
        private BrightIdeasSoftware.OLVColumn olvColumn1;
        private BrightIdeasSoftware.OLVColumn olvColumn2;
        private BrightIdeasSoftware.OLVColumn olvColumn3;
        private BrightIdeasSoftware.OLVColumn olvColumn4;
        private BrightIdeasSoftware.OLVColumn olvColumn5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton txPdoObjDictRbtn;
        private System.Windows.Forms.RadioButton rxPdoObjDictRbtn;
        private System.Windows.Forms.RadioButton allObjDictRbtn;
        private System.Windows.Forms.Timer timer1;
    }
}
