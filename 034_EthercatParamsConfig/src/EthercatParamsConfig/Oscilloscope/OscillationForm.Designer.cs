using System.Windows.Forms;
using EthercatParamsConfig.Oscilloscope.TargetBrowsing;
using EthercatParamsConfig.Oscilloscope.Trigger;

namespace EthercatParamsConfig.Oscilloscope
{
    public partial class OscillationForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            this.components = new System.ComponentModel.Container();
            this.TimeRefreshChart = new System.Windows.Forms.Timer(this.components);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.triggerInfo1 = new EthercatParamsConfig.Oscilloscope.Trigger.Triggerview();
            this.panel2 = new System.Windows.Forms.Panel();
            this.target2 = new EthercatParamsConfig.Oscilloscope.TargetBrowsing.TargetView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cursorInfo1 = new EthercatParamsConfig.Oscilloscope.Cursor.CursorInfo();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rBtnXY = new System.Windows.Forms.RadioButton();
            this.rBtnYT = new System.Windows.Forms.RadioButton();
            this.chartConfig_view1 = new EthercatParamsConfig.Oscilloscope.Chart.ChartConfigView();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // TimeRefreshChart
            // 
            this.TimeRefreshChart.Interval = 50;
            this.TimeRefreshChart.Tick += new System.EventHandler(this.TimeRefreshChart_Tick);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tableLayoutPanel2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.chartConfig_view1);
            this.splitContainer1.Size = new System.Drawing.Size(1042, 601);
            this.splitContainer1.SplitterDistance = 244;
            this.splitContainer1.TabIndex = 2;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.panel1, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.panel2, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.panel3, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10.40892F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 29.5539F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 27.32342F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32.71375F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(244, 601);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.triggerInfo1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 406);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(238, 192);
            this.panel1.TabIndex = 0;
            // 
            // triggerInfo1
            // 
            this.triggerInfo1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.triggerInfo1.Location = new System.Drawing.Point(0, 0);
            this.triggerInfo1.Name = "triggerInfo1";
            this.triggerInfo1.Size = new System.Drawing.Size(238, 192);
            this.triggerInfo1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.target2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 65);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(238, 171);
            this.panel2.TabIndex = 1;
            // 
            // target2
            // 
            this.target2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.target2.Location = new System.Drawing.Point(0, 0);
            this.target2.Name = "target2";
            this.target2.Size = new System.Drawing.Size(238, 171);
            this.target2.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.cursorInfo1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 242);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(238, 158);
            this.panel3.TabIndex = 2;
            // 
            // cursorInfo1
            // 
            this.cursorInfo1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cursorInfo1.Location = new System.Drawing.Point(0, 0);
            this.cursorInfo1.Name = "cursorInfo1";
            this.cursorInfo1.Size = new System.Drawing.Size(238, 158);
            this.cursorInfo1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rBtnXY);
            this.groupBox1.Controls.Add(this.rBtnYT);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(238, 56);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "示波器显示类型";
            // 
            // rBtnXY
            // 
            this.rBtnXY.AutoSize = true;
            this.rBtnXY.Location = new System.Drawing.Point(93, 14);
            this.rBtnXY.Name = "rBtnXY";
            this.rBtnXY.Size = new System.Drawing.Size(35, 16);
            this.rBtnXY.TabIndex = 1;
            this.rBtnXY.Text = "XY";
            this.rBtnXY.UseVisualStyleBackColor = true;
            this.rBtnXY.CheckedChanged += new System.EventHandler(this.rBtnType_CheckedChanged);
            // 
            // rBtnYT
            // 
            this.rBtnYT.AutoSize = true;
            this.rBtnYT.Checked = true;
            this.rBtnYT.Location = new System.Drawing.Point(22, 14);
            this.rBtnYT.Name = "rBtnYT";
            this.rBtnYT.Size = new System.Drawing.Size(35, 16);
            this.rBtnYT.TabIndex = 0;
            this.rBtnYT.TabStop = true;
            this.rBtnYT.Text = "YT";
            this.rBtnYT.UseVisualStyleBackColor = true;
            this.rBtnYT.CheckedChanged += new System.EventHandler(this.rBtnType_CheckedChanged);
            // 
            // chartConfig_view1
            // 
            this.chartConfig_view1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartConfig_view1.Location = new System.Drawing.Point(0, 0);
            this.chartConfig_view1.Name = "chartConfig_view1";
            this.chartConfig_view1.Size = new System.Drawing.Size(794, 601);
            this.chartConfig_view1.TabIndex = 0;
            // 
            // OscillationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1042, 601);
            this.Controls.Add(this.splitContainer1);
            this.Name = "OscillationForm";
            this.TabText = "示波器";
            this.Text = "示波器";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OscillationForm_FormClosing);
            this.Load += new System.EventHandler(this.OscillationForm_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Timer TimeRefreshChart;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private TableLayoutPanel tableLayoutPanel2;
        private Chart.ChartConfigView chartConfig_view1;
        private Panel panel1;
        private Triggerview triggerInfo1;
        private Panel panel2;
        private TargetView target2;
        private Panel panel3;
        private Cursor.CursorInfo cursorInfo1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rBtnXY;
        private System.Windows.Forms.RadioButton rBtnYT;
    }
}
