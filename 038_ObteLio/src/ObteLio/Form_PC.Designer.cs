namespace ObteLio
{
    partial class Form_PC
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_PC));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.comboBox_BaudRate = new System.Windows.Forms.ComboBox();
            this.Save_Btn = new System.Windows.Forms.Button();
            this.Del_Btn = new System.Windows.Forms.Button();
            this.DG_COMPara = new System.Windows.Forms.DataGridView();
            this.comboBox_Com = new System.Windows.Forms.ComboBox();
            this.Add_Btn = new System.Windows.Forms.Button();
            this.TreeV_COMPara = new System.Windows.Forms.TreeView();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DG_COMPara)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.AccessibleDescription = null;
            this.groupBox1.AccessibleName = null;
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.BackgroundImage = null;
            this.groupBox1.Controls.Add(this.comboBox_BaudRate);
            this.groupBox1.Controls.Add(this.Save_Btn);
            this.groupBox1.Controls.Add(this.Del_Btn);
            this.groupBox1.Controls.Add(this.DG_COMPara);
            this.groupBox1.Controls.Add(this.comboBox_Com);
            this.groupBox1.Controls.Add(this.Add_Btn);
            this.groupBox1.Controls.Add(this.TreeV_COMPara);
            this.groupBox1.Font = null;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // comboBox_BaudRate
            // 
            this.comboBox_BaudRate.AccessibleDescription = null;
            this.comboBox_BaudRate.AccessibleName = null;
            resources.ApplyResources(this.comboBox_BaudRate, "comboBox_BaudRate");
            this.comboBox_BaudRate.BackgroundImage = null;
            this.comboBox_BaudRate.Font = null;
            this.comboBox_BaudRate.FormattingEnabled = true;
            this.comboBox_BaudRate.Items.AddRange(new object[] {
            resources.GetString("comboBox_BaudRate.Items"),
            resources.GetString("comboBox_BaudRate.Items1"),
            resources.GetString("comboBox_BaudRate.Items2"),
            resources.GetString("comboBox_BaudRate.Items3"),
            resources.GetString("comboBox_BaudRate.Items4"),
            resources.GetString("comboBox_BaudRate.Items5"),
            resources.GetString("comboBox_BaudRate.Items6"),
            resources.GetString("comboBox_BaudRate.Items7"),
            resources.GetString("comboBox_BaudRate.Items8"),
            resources.GetString("comboBox_BaudRate.Items9"),
            resources.GetString("comboBox_BaudRate.Items10"),
            resources.GetString("comboBox_BaudRate.Items11"),
            resources.GetString("comboBox_BaudRate.Items12"),
            resources.GetString("comboBox_BaudRate.Items13"),
            resources.GetString("comboBox_BaudRate.Items14"),
            resources.GetString("comboBox_BaudRate.Items15"),
            resources.GetString("comboBox_BaudRate.Items16"),
            resources.GetString("comboBox_BaudRate.Items17"),
            resources.GetString("comboBox_BaudRate.Items18"),
            resources.GetString("comboBox_BaudRate.Items19"),
            resources.GetString("comboBox_BaudRate.Items20"),
            resources.GetString("comboBox_BaudRate.Items21"),
            resources.GetString("comboBox_BaudRate.Items22"),
            resources.GetString("comboBox_BaudRate.Items23")});
            this.comboBox_BaudRate.Name = "comboBox_BaudRate";
            // 
            // Save_Btn
            // 
            this.Save_Btn.AccessibleDescription = null;
            this.Save_Btn.AccessibleName = null;
            resources.ApplyResources(this.Save_Btn, "Save_Btn");
            this.Save_Btn.BackgroundImage = null;
            this.Save_Btn.Font = null;
            this.Save_Btn.Name = "Save_Btn";
            this.Save_Btn.UseVisualStyleBackColor = true;
            this.Save_Btn.Click += new System.EventHandler(this.Save_Btn_Click);
            // 
            // Del_Btn
            // 
            this.Del_Btn.AccessibleDescription = null;
            this.Del_Btn.AccessibleName = null;
            resources.ApplyResources(this.Del_Btn, "Del_Btn");
            this.Del_Btn.BackgroundImage = null;
            this.Del_Btn.Font = null;
            this.Del_Btn.Name = "Del_Btn";
            this.Del_Btn.UseVisualStyleBackColor = true;
            this.Del_Btn.Click += new System.EventHandler(this.Del_Btn_Click);
            // 
            // DG_COMPara
            // 
            this.DG_COMPara.AccessibleDescription = null;
            this.DG_COMPara.AccessibleName = null;
            this.DG_COMPara.AllowUserToAddRows = false;
            resources.ApplyResources(this.DG_COMPara, "DG_COMPara");
            this.DG_COMPara.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DG_COMPara.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.DG_COMPara.BackgroundImage = null;
            this.DG_COMPara.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DG_COMPara.Font = null;
            this.DG_COMPara.Name = "DG_COMPara";
            this.DG_COMPara.RowTemplate.Height = 23;
            this.DG_COMPara.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DG_COMPara_CellLeave);
            this.DG_COMPara.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DG_COMPara_RowEnter);
            this.DG_COMPara.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DG_COMPara_CellEndEdit);
            this.DG_COMPara.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DG_COMPara_CellClick);
            // 
            // comboBox_Com
            // 
            this.comboBox_Com.AccessibleDescription = null;
            this.comboBox_Com.AccessibleName = null;
            resources.ApplyResources(this.comboBox_Com, "comboBox_Com");
            this.comboBox_Com.BackgroundImage = null;
            this.comboBox_Com.Font = null;
            this.comboBox_Com.FormattingEnabled = true;
            this.comboBox_Com.Name = "comboBox_Com";
            this.comboBox_Com.TextChanged += new System.EventHandler(this.comboBox_Com_TextChanged);
            // 
            // Add_Btn
            // 
            this.Add_Btn.AccessibleDescription = null;
            this.Add_Btn.AccessibleName = null;
            resources.ApplyResources(this.Add_Btn, "Add_Btn");
            this.Add_Btn.BackgroundImage = null;
            this.Add_Btn.Font = null;
            this.Add_Btn.Name = "Add_Btn";
            this.Add_Btn.UseVisualStyleBackColor = true;
            this.Add_Btn.Click += new System.EventHandler(this.Add_Btn_Click);
            // 
            // TreeV_COMPara
            // 
            this.TreeV_COMPara.AccessibleDescription = null;
            this.TreeV_COMPara.AccessibleName = null;
            resources.ApplyResources(this.TreeV_COMPara, "TreeV_COMPara");
            this.TreeV_COMPara.BackgroundImage = null;
            this.TreeV_COMPara.Font = null;
            this.TreeV_COMPara.Name = "TreeV_COMPara";
            this.TreeV_COMPara.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TreeV_COMPara_NodeMouseClick);
            // 
            // Form_PC
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.groupBox1);
            this.Font = null;
            this.Icon = null;
            this.MaximizeBox = false;
            this.Name = "Form_PC";
            this.Load += new System.EventHandler(this.Form3_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_PC_FormClosing);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DG_COMPara)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TreeView TreeV_COMPara;
        private System.Windows.Forms.Button Add_Btn;
        private System.Windows.Forms.DataGridView DG_COMPara;
        private System.Windows.Forms.Button Del_Btn;
        private System.Windows.Forms.Button Save_Btn;
        private System.Windows.Forms.ComboBox comboBox_BaudRate;
        private System.Windows.Forms.ComboBox comboBox_Com;
    }
}
