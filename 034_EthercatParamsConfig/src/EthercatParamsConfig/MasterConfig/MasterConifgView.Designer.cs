namespace EthercatParamsConfig.MasterConfig
{
    partial class MasterConifgView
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MasterConifgView));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.btnOP = new System.Windows.Forms.Button();
            this.btnSafeOP = new System.Windows.Forms.Button();
            this.btnPreOP = new System.Windows.Forms.Button();
            this.btnInit = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.cbxFuncModeule = new System.Windows.Forms.CheckBox();
            this.cbxStartParas = new System.Windows.Forms.CheckBox();
            this.cbxShiftTime = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.chklstDev = new System.Windows.Forms.CheckedListBox();
            this.cbxCheckAll = new System.Windows.Forms.CheckBox();
            this.nudDevNum = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.regcommentcbx = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.aliasAddressingrbtn = new System.Windows.Forms.RadioButton();
            this.stationAddressingrbtn = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.numSyncUnitCycle = new System.Windows.Forms.NumericUpDown();
            this.timeoutbtn = new System.Windows.Forms.Button();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDevNum)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSyncUnitCycle)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.groupBox6, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.groupBox3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnOK, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnCancel, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.groupBox2, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // groupBox6
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.groupBox6, 3);
            this.groupBox6.Controls.Add(this.btnOP);
            this.groupBox6.Controls.Add(this.btnSafeOP);
            this.groupBox6.Controls.Add(this.btnPreOP);
            this.groupBox6.Controls.Add(this.btnInit);
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // btnOP
            // 
            resources.ApplyResources(this.btnOP, "btnOP");
            this.btnOP.Name = "btnOP";
            this.btnOP.UseVisualStyleBackColor = true;
            this.btnOP.Click += new System.EventHandler(this.btnOP_Click);
            // 
            // btnSafeOP
            // 
            resources.ApplyResources(this.btnSafeOP, "btnSafeOP");
            this.btnSafeOP.Name = "btnSafeOP";
            this.btnSafeOP.UseVisualStyleBackColor = true;
            this.btnSafeOP.Click += new System.EventHandler(this.btnSafeOP_Click);
            // 
            // btnPreOP
            // 
            resources.ApplyResources(this.btnPreOP, "btnPreOP");
            this.btnPreOP.Name = "btnPreOP";
            this.btnPreOP.UseVisualStyleBackColor = true;
            this.btnPreOP.Click += new System.EventHandler(this.btnPreOP_Click);
            // 
            // btnInit
            // 
            resources.ApplyResources(this.btnInit, "btnInit");
            this.btnInit.Name = "btnInit";
            this.btnInit.UseVisualStyleBackColor = true;
            this.btnInit.Click += new System.EventHandler(this.btnInit_Click);
            // 
            // groupBox3
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.groupBox3, 3);
            this.groupBox3.Controls.Add(this.tableLayoutPanel2);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.groupBox4, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.groupBox5, 1, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.cbxFuncModeule);
            this.groupBox4.Controls.Add(this.cbxStartParas);
            this.groupBox4.Controls.Add(this.cbxShiftTime);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.tableLayoutPanel2.SetRowSpan(this.groupBox4, 3);
            this.groupBox4.TabStop = false;
            // 
            // cbxFuncModeule
            // 
            resources.ApplyResources(this.cbxFuncModeule, "cbxFuncModeule");
            this.cbxFuncModeule.Name = "cbxFuncModeule";
            this.cbxFuncModeule.UseVisualStyleBackColor = true;
            this.cbxFuncModeule.CheckedChanged += new System.EventHandler(this.checkBox_ChackChanged);
            // 
            // cbxStartParas
            // 
            resources.ApplyResources(this.cbxStartParas, "cbxStartParas");
            this.cbxStartParas.Name = "cbxStartParas";
            this.cbxStartParas.UseVisualStyleBackColor = true;
            this.cbxStartParas.CheckedChanged += new System.EventHandler(this.checkBox_ChackChanged);
            // 
            // cbxShiftTime
            // 
            resources.ApplyResources(this.cbxShiftTime, "cbxShiftTime");
            this.cbxShiftTime.Name = "cbxShiftTime";
            this.cbxShiftTime.UseVisualStyleBackColor = true;
            this.cbxShiftTime.CheckedChanged += new System.EventHandler(this.checkBox_ChackChanged);
            // 
            // groupBox5
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.groupBox5, 2);
            this.groupBox5.Controls.Add(this.tableLayoutPanel3);
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Name = "groupBox5";
            this.tableLayoutPanel2.SetRowSpan(this.groupBox5, 3);
            this.groupBox5.TabStop = false;
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.label2, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.chklstDev, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.cbxCheckAll, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.nudDevNum, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.label4, 0, 2);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // chklstDev
            // 
            this.chklstDev.CheckOnClick = true;
            resources.ApplyResources(this.chklstDev, "chklstDev");
            this.chklstDev.FormattingEnabled = true;
            this.chklstDev.Name = "chklstDev";
            // 
            // cbxCheckAll
            // 
            resources.ApplyResources(this.cbxCheckAll, "cbxCheckAll");
            this.cbxCheckAll.Checked = true;
            this.cbxCheckAll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxCheckAll.Name = "cbxCheckAll";
            this.cbxCheckAll.UseVisualStyleBackColor = true;
            this.cbxCheckAll.CheckedChanged += new System.EventHandler(this.cbxCheckAll_CheckedChanged);
            // 
            // nudDevNum
            // 
            resources.ApplyResources(this.nudDevNum, "nudDevNum");
            this.nudDevNum.Name = "nudDevNum";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.groupBox2, 3);
            this.groupBox2.Controls.Add(this.regcommentcbx);
            this.groupBox2.Controls.Add(this.groupBox1);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.numSyncUnitCycle);
            this.groupBox2.Controls.Add(this.timeoutbtn);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // regcommentcbx
            // 
            resources.ApplyResources(this.regcommentcbx, "regcommentcbx");
            this.regcommentcbx.Checked = true;
            this.regcommentcbx.CheckState = System.Windows.Forms.CheckState.Checked;
            this.regcommentcbx.Name = "regcommentcbx";
            this.regcommentcbx.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.aliasAddressingrbtn);
            this.groupBox1.Controls.Add(this.stationAddressingrbtn);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // aliasAddressingrbtn
            // 
            resources.ApplyResources(this.aliasAddressingrbtn, "aliasAddressingrbtn");
            this.aliasAddressingrbtn.Name = "aliasAddressingrbtn";
            this.aliasAddressingrbtn.UseVisualStyleBackColor = true;
            // 
            // stationAddressingrbtn
            // 
            resources.ApplyResources(this.stationAddressingrbtn, "stationAddressingrbtn");
            this.stationAddressingrbtn.Checked = true;
            this.stationAddressingrbtn.Name = "stationAddressingrbtn";
            this.stationAddressingrbtn.TabStop = true;
            this.stationAddressingrbtn.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // numSyncUnitCycle
            // 
            resources.ApplyResources(this.numSyncUnitCycle, "numSyncUnitCycle");
            this.numSyncUnitCycle.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numSyncUnitCycle.Minimum = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.numSyncUnitCycle.Name = "numSyncUnitCycle";
            this.numSyncUnitCycle.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numSyncUnitCycle.ValueChanged += new System.EventHandler(this.numSyncUnitCycle_ValueChanged);
            // 
            // timeoutbtn
            // 
            resources.ApplyResources(this.timeoutbtn, "timeoutbtn");
            this.timeoutbtn.Name = "timeoutbtn";
            this.timeoutbtn.UseVisualStyleBackColor = true;
            this.timeoutbtn.Click += new System.EventHandler(this.timeoutbtn_Click);
            // 
            // MasterConifgView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.tableLayoutPanel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MasterConifgView";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MasterConifgView_FormClosing);
            this.Load += new System.EventHandler(this.MasterConifgView_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDevNum)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSyncUnitCycle)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox cbxStartParas;
        private System.Windows.Forms.CheckBox cbxShiftTime;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckedListBox chklstDev;
        private System.Windows.Forms.CheckBox cbxCheckAll;
        private System.Windows.Forms.NumericUpDown nudDevNum;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton aliasAddressingrbtn;
        private System.Windows.Forms.RadioButton stationAddressingrbtn;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown numSyncUnitCycle;
        private System.Windows.Forms.Button timeoutbtn;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Button btnOP;
        private System.Windows.Forms.Button btnSafeOP;
        private System.Windows.Forms.Button btnPreOP;
        private System.Windows.Forms.Button btnInit;
        private System.Windows.Forms.CheckBox regcommentcbx;
        private System.Windows.Forms.CheckBox cbxFuncModeule;
    }
}
