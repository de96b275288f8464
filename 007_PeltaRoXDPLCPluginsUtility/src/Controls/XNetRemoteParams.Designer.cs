namespace PeltaRo.XDPLC.Plugins.Utility.Controls
{
    partial class XNetRemoteParams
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XNetRemoteParams));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgEnableUsers = new System.Windows.Forms.DataGridView();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtUserPsw = new System.Windows.Forms.TextBox();
            this.lblUserPsw = new System.Windows.Forms.Label();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.lblUserName = new System.Windows.Forms.Label();
            this.txtDevPsw = new System.Windows.Forms.TextBox();
            this.lblDevPsw = new System.Windows.Forms.Label();
            this.txtServerName = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtServerIP = new PeltaRo.XDPLC.Plugins.Utility.Controls.IPTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.combSavemode = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.combRemoteCommNum = new System.Windows.Forms.ComboBox();
            this.chkEnableRemote = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgEnableUsers)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AccessibleDescription = null;
            this.panel1.AccessibleName = null;
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackgroundImage = null;
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.txtUserPsw);
            this.panel1.Controls.Add(this.lblUserPsw);
            this.panel1.Controls.Add(this.txtUserName);
            this.panel1.Controls.Add(this.lblUserName);
            this.panel1.Controls.Add(this.txtDevPsw);
            this.panel1.Controls.Add(this.lblDevPsw);
            this.panel1.Controls.Add(this.txtServerName);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.txtServerIP);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.combSavemode);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.combRemoteCommNum);
            this.panel1.Controls.Add(this.chkEnableRemote);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Font = null;
            this.panel1.Name = "panel1";
            // 
            // groupBox2
            // 
            this.groupBox2.AccessibleDescription = null;
            this.groupBox2.AccessibleName = null;
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.BackgroundImage = null;
            this.groupBox2.Controls.Add(this.dgEnableUsers);
            this.groupBox2.Font = null;
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // dgEnableUsers
            // 
            this.dgEnableUsers.AccessibleDescription = null;
            this.dgEnableUsers.AccessibleName = null;
            this.dgEnableUsers.AllowUserToAddRows = false;
            this.dgEnableUsers.AllowUserToDeleteRows = false;
            this.dgEnableUsers.AllowUserToResizeColumns = false;
            this.dgEnableUsers.AllowUserToResizeRows = false;
            resources.ApplyResources(this.dgEnableUsers, "dgEnableUsers");
            this.dgEnableUsers.BackgroundImage = null;
            this.dgEnableUsers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgEnableUsers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colName});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.NullValue = " ";
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.LightBlue;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgEnableUsers.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgEnableUsers.Font = null;
            this.dgEnableUsers.Name = "dgEnableUsers";
            this.dgEnableUsers.RowHeadersVisible = false;
            this.dgEnableUsers.RowTemplate.Height = 21;
            this.dgEnableUsers.ShowCellToolTips = false;
            this.dgEnableUsers.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgEnableUsers_CellEndEdit);
            // 
            // colName
            // 
            resources.ApplyResources(this.colName, "colName");
            this.colName.Name = "colName";
            // 
            // txtUserPsw
            // 
            this.txtUserPsw.AccessibleDescription = null;
            this.txtUserPsw.AccessibleName = null;
            resources.ApplyResources(this.txtUserPsw, "txtUserPsw");
            this.txtUserPsw.BackgroundImage = null;
            this.txtUserPsw.Font = null;
            this.txtUserPsw.Name = "txtUserPsw";
            // 
            // lblUserPsw
            // 
            this.lblUserPsw.AccessibleDescription = null;
            this.lblUserPsw.AccessibleName = null;
            resources.ApplyResources(this.lblUserPsw, "lblUserPsw");
            this.lblUserPsw.Font = null;
            this.lblUserPsw.Name = "lblUserPsw";
            // 
            // txtUserName
            // 
            this.txtUserName.AccessibleDescription = null;
            this.txtUserName.AccessibleName = null;
            resources.ApplyResources(this.txtUserName, "txtUserName");
            this.txtUserName.BackgroundImage = null;
            this.txtUserName.Font = null;
            this.txtUserName.Name = "txtUserName";
            // 
            // lblUserName
            // 
            this.lblUserName.AccessibleDescription = null;
            this.lblUserName.AccessibleName = null;
            resources.ApplyResources(this.lblUserName, "lblUserName");
            this.lblUserName.Font = null;
            this.lblUserName.Name = "lblUserName";
            // 
            // txtDevPsw
            // 
            this.txtDevPsw.AccessibleDescription = null;
            this.txtDevPsw.AccessibleName = null;
            resources.ApplyResources(this.txtDevPsw, "txtDevPsw");
            this.txtDevPsw.BackgroundImage = null;
            this.txtDevPsw.Font = null;
            this.txtDevPsw.Name = "txtDevPsw";
            // 
            // lblDevPsw
            // 
            this.lblDevPsw.AccessibleDescription = null;
            this.lblDevPsw.AccessibleName = null;
            resources.ApplyResources(this.lblDevPsw, "lblDevPsw");
            this.lblDevPsw.Font = null;
            this.lblDevPsw.Name = "lblDevPsw";
            // 
            // txtServerName
            // 
            this.txtServerName.AccessibleDescription = null;
            this.txtServerName.AccessibleName = null;
            resources.ApplyResources(this.txtServerName, "txtServerName");
            this.txtServerName.BackgroundImage = null;
            this.txtServerName.Font = null;
            this.txtServerName.Name = "txtServerName";
            // 
            // label20
            // 
            this.label20.AccessibleDescription = null;
            this.label20.AccessibleName = null;
            resources.ApplyResources(this.label20, "label20");
            this.label20.Font = null;
            this.label20.Name = "label20";
            // 
            // label8
            // 
            this.label8.AccessibleDescription = null;
            this.label8.AccessibleName = null;
            resources.ApplyResources(this.label8, "label8");
            this.label8.Font = null;
            this.label8.Name = "label8";
            // 
            // txtServerIP
            // 
            this.txtServerIP.AccessibleDescription = null;
            this.txtServerIP.AccessibleName = null;
            resources.ApplyResources(this.txtServerIP, "txtServerIP");
            this.txtServerIP.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtServerIP.BackgroundImage = null;
            this.txtServerIP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtServerIP.Font = null;
            this.txtServerIP.Name = "txtServerIP";
            // 
            // label7
            // 
            this.label7.AccessibleDescription = null;
            this.label7.AccessibleName = null;
            resources.ApplyResources(this.label7, "label7");
            this.label7.Font = null;
            this.label7.Name = "label7";
            // 
            // combSavemode
            // 
            this.combSavemode.AccessibleDescription = null;
            this.combSavemode.AccessibleName = null;
            resources.ApplyResources(this.combSavemode, "combSavemode");
            this.combSavemode.BackgroundImage = null;
            this.combSavemode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combSavemode.Font = null;
            this.combSavemode.FormattingEnabled = true;
            this.combSavemode.Items.AddRange(new object[] {
            resources.GetString("combSavemode.Items"),
            resources.GetString("combSavemode.Items1"),
            resources.GetString("combSavemode.Items2")});
            this.combSavemode.Name = "combSavemode";
            this.combSavemode.SelectedIndexChanged += new System.EventHandler(this.combSavemode_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AccessibleDescription = null;
            this.label6.AccessibleName = null;
            resources.ApplyResources(this.label6, "label6");
            this.label6.Font = null;
            this.label6.Name = "label6";
            // 
            // combRemoteCommNum
            // 
            this.combRemoteCommNum.AccessibleDescription = null;
            this.combRemoteCommNum.AccessibleName = null;
            resources.ApplyResources(this.combRemoteCommNum, "combRemoteCommNum");
            this.combRemoteCommNum.BackgroundImage = null;
            this.combRemoteCommNum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combRemoteCommNum.Font = null;
            this.combRemoteCommNum.FormattingEnabled = true;
            this.combRemoteCommNum.Items.AddRange(new object[] {
            resources.GetString("combRemoteCommNum.Items"),
            resources.GetString("combRemoteCommNum.Items1"),
            resources.GetString("combRemoteCommNum.Items2"),
            resources.GetString("combRemoteCommNum.Items3"),
            resources.GetString("combRemoteCommNum.Items4"),
            resources.GetString("combRemoteCommNum.Items5"),
            resources.GetString("combRemoteCommNum.Items6"),
            resources.GetString("combRemoteCommNum.Items7"),
            resources.GetString("combRemoteCommNum.Items8"),
            resources.GetString("combRemoteCommNum.Items9"),
            resources.GetString("combRemoteCommNum.Items10")});
            this.combRemoteCommNum.Name = "combRemoteCommNum";
            // 
            // chkEnableRemote
            // 
            this.chkEnableRemote.AccessibleDescription = null;
            this.chkEnableRemote.AccessibleName = null;
            resources.ApplyResources(this.chkEnableRemote, "chkEnableRemote");
            this.chkEnableRemote.BackgroundImage = null;
            this.chkEnableRemote.Font = null;
            this.chkEnableRemote.Name = "chkEnableRemote";
            this.chkEnableRemote.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AccessibleDescription = null;
            this.label5.AccessibleName = null;
            resources.ApplyResources(this.label5, "label5");
            this.label5.Font = null;
            this.label5.Name = "label5";
            // 
            // XNetRemoteParams
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.panel1);
            this.Font = null;
            this.Name = "XNetRemoteParams";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgEnableUsers)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DataGridView dgEnableUsers;
        private System.Windows.Forms.TextBox txtUserPsw;
        private System.Windows.Forms.Label lblUserPsw;
        private System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.Label lblUserName;
        private System.Windows.Forms.TextBox txtDevPsw;
        private System.Windows.Forms.Label lblDevPsw;
        private System.Windows.Forms.TextBox txtServerName;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label8;
        private IPTextBox txtServerIP;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox combSavemode;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox combRemoteCommNum;
        private System.Windows.Forms.CheckBox chkEnableRemote;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
    }
}
