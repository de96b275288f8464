namespace EthercatParamsConfig.Oscilloscope.Chart
{
    partial class ChartConfigView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChartConfigView));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolBtnStart = new System.Windows.Forms.ToolStripButton();
            this.toolBtnStop = new System.Windows.Forms.ToolStripButton();
            this.toolBtnImport = new System.Windows.Forms.ToolStripButton();
            this.toolBtnExport = new System.Windows.Forms.ToolStripButton();
            this.toolBtnShaft = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabelTimeInterval = new System.Windows.Forms.ToolStripLabel();
            this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.toolBtnPositioning = new System.Windows.Forms.ToolStripButton();
            this.toolTxtPosition = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toolTxtStart = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.toolTxtStop = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.toolTxtPro = new System.Windows.Forms.ToolStripTextBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.zedGraphControl1 = new EthercatParamsConfig.Oscilloscope.Chart.ZedGraphControlEx();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolBtnStart,
            this.toolBtnStop,
            this.toolBtnImport,
            this.toolBtnExport,
            this.toolBtnShaft,
            this.toolStripLabelTimeInterval,
            this.toolStripTextBox1,
            this.toolBtnPositioning,
            this.toolTxtPosition,
            this.toolStripLabel1,
            this.toolStripLabel2,
            this.toolTxtStart,
            this.toolStripLabel3,
            this.toolTxtStop,
            this.toolStripLabel4,
            this.toolTxtPro});
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Name = "toolStrip1";
            // 
            // toolBtnStart
            // 
            this.toolBtnStart.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.toolBtnStart, "toolBtnStart");
            this.toolBtnStart.Name = "toolBtnStart";
            this.toolBtnStart.Click += new System.EventHandler(this.toolBtnStart_Click);
            // 
            // toolBtnStop
            // 
            this.toolBtnStop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.toolBtnStop, "toolBtnStop");
            this.toolBtnStop.Name = "toolBtnStop";
            this.toolBtnStop.Click += new System.EventHandler(this.toolBtnStop_Click);
            // 
            // toolBtnImport
            // 
            this.toolBtnImport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.toolBtnImport, "toolBtnImport");
            this.toolBtnImport.Name = "toolBtnImport";
            this.toolBtnImport.Click += new System.EventHandler(this.toolBtnImport_Click);
            // 
            // toolBtnExport
            // 
            this.toolBtnExport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.toolBtnExport, "toolBtnExport");
            this.toolBtnExport.Name = "toolBtnExport";
            this.toolBtnExport.Click += new System.EventHandler(this.toolBtnExport_Click);
            // 
            // toolBtnShaft
            // 
            this.toolBtnShaft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.toolBtnShaft, "toolBtnShaft");
            this.toolBtnShaft.Name = "toolBtnShaft";
            this.toolBtnShaft.Click += new System.EventHandler(this.toolBtnShaft_Click);
            // 
            // toolStripLabelTimeInterval
            // 
            this.toolStripLabelTimeInterval.Name = "toolStripLabelTimeInterval";
            resources.ApplyResources(this.toolStripLabelTimeInterval, "toolStripLabelTimeInterval");
            // 
            // toolStripTextBox1
            // 
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            resources.ApplyResources(this.toolStripTextBox1, "toolStripTextBox1");
            this.toolStripTextBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.toolStripTextBox1_KeyPress);
            // 
            // toolBtnPositioning
            // 
            this.toolBtnPositioning.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.toolBtnPositioning, "toolBtnPositioning");
            this.toolBtnPositioning.Name = "toolBtnPositioning";
            // 
            // toolTxtPosition
            // 
            this.toolTxtPosition.Name = "toolTxtPosition";
            resources.ApplyResources(this.toolTxtPosition, "toolTxtPosition");
            this.toolTxtPosition.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.toolTxtPosition_KeyPress);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            resources.ApplyResources(this.toolStripLabel1, "toolStripLabel1");
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            resources.ApplyResources(this.toolStripLabel2, "toolStripLabel2");
            // 
            // toolTxtStart
            // 
            this.toolTxtStart.Name = "toolTxtStart";
            this.toolTxtStart.ReadOnly = true;
            resources.ApplyResources(this.toolTxtStart, "toolTxtStart");
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            resources.ApplyResources(this.toolStripLabel3, "toolStripLabel3");
            // 
            // toolTxtStop
            // 
            this.toolTxtStop.Name = "toolTxtStop";
            this.toolTxtStop.ReadOnly = true;
            resources.ApplyResources(this.toolTxtStop, "toolTxtStop");
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Name = "toolStripLabel4";
            resources.ApplyResources(this.toolStripLabel4, "toolStripLabel4");
            // 
            // toolTxtPro
            // 
            this.toolTxtPro.Name = "toolTxtPro";
            this.toolTxtPro.ReadOnly = true;
            resources.ApplyResources(this.toolTxtPro, "toolTxtPro");
            // 
            // timer1
            // 
            this.timer1.Interval = 200;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // zedGraphControl1
            // 
            resources.ApplyResources(this.zedGraphControl1, "zedGraphControl1");
            this.zedGraphControl1.Name = "zedGraphControl1";
            this.zedGraphControl1.ScrollGrace = 0D;
            this.zedGraphControl1.ScrollMaxX = 0D;
            this.zedGraphControl1.ScrollMaxY = 0D;
            this.zedGraphControl1.ScrollMaxY2 = 0D;
            this.zedGraphControl1.ScrollMinX = 0D;
            this.zedGraphControl1.ScrollMinY = 0D;
            this.zedGraphControl1.ScrollMinY2 = 0D;
            this.zedGraphControl1.MouseUpEvent += new ZedGraph.ZedGraphControl.ZedMouseEventHandler(this.zedGraphControl1_MouseUpEvent);
            this.zedGraphControl1.MouseMoveEvent += new ZedGraph.ZedGraphControl.ZedMouseEventHandler(this.zedGraphControl1_MouseMoveEvent);
            // 
            // ChartConfigView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.zedGraphControl1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "ChartConfigView";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private EthercatParamsConfig.Oscilloscope.Chart.ZedGraphControlEx zedGraphControl1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolBtnStart;
        private System.Windows.Forms.ToolStripButton toolBtnStop;
        private System.Windows.Forms.ToolStripButton toolBtnImport;
        private System.Windows.Forms.ToolStripButton toolBtnExport;
        private System.Windows.Forms.ToolStripButton toolBtnShaft;
        private System.Windows.Forms.ToolStripButton toolBtnPositioning;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripTextBox toolTxtStart;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripTextBox toolTxtStop;
        private System.Windows.Forms.ToolStripLabel toolStripLabel4;
        private System.Windows.Forms.ToolStripTextBox toolTxtPro;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripTextBox toolTxtPosition;
        private System.Windows.Forms.ToolStripLabel toolStripLabelTimeInterval;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
    }
}
