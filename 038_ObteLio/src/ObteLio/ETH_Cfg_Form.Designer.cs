namespace ObteLio
{
    partial class ETH_Cfg_Form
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ETH_Cfg_Form));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.writeButton = new System.Windows.Forms.Button();
            this.readButton = new System.Windows.Forms.Button();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label7 = new System.Windows.Forms.Label();
            this.macTextBox = new ObteLio.控件.MacTextBox.MacTextBox();
            this.RemoteTabPage = new System.Windows.Forms.TabPage();
            this.OneClickSetBtn = new System.Windows.Forms.Button();
            this.dphDNStextBox = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.SafeModeComboBox = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.InternetComUpDown = new System.Windows.Forms.NumericUpDown();
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.UserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IfRemoteCheckBox = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.PasswordTextBox = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.delUserBtn_sf2 = new System.Windows.Forms.Button();
            this.addUserBtn_Sf2 = new System.Windows.Forms.Button();
            this.CommandTextBox_sf2 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.UserNameTextBox_sf2 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.addUserBtn_Sf3 = new System.Windows.Forms.Button();
            this.delUserBtn_Sf3 = new System.Windows.Forms.Button();
            this.CommandTextBox_sf3 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.UserNameTextBox_sf3 = new System.Windows.Forms.TextBox();
            this.dispatchIpTextBox = new ObteLio.控件.IPTextBox.IPTextBox();
            this.GeneralTabPage = new System.Windows.Forms.TabPage();
            this.panelWBox = new System.Windows.Forms.Panel();
            this.label18 = new System.Windows.Forms.Label();
            this.textBoxWifiPassword = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.textBoxSSID = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.staticRadioButton = new System.Windows.Forms.RadioButton();
            this.dhcpRadioButtom = new System.Windows.Forms.RadioButton();
            this.labelnote = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gateTextBox = new ObteLio.控件.IPTextBox.IPTextBox();
            this.maskTextBox = new ObteLio.控件.IPTextBox.IPTextBox();
            this.ipTextBox = new ObteLio.控件.IPTextBox.IPTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.EthComUpDown = new System.Windows.Forms.NumericUpDown();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1.SuspendLayout();
            this.RemoteTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.InternetComUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.GeneralTabPage.SuspendLayout();
            this.panelWBox.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EthComUpDown)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // writeButton
            // 
            resources.ApplyResources(this.writeButton, "writeButton");
            this.writeButton.Name = "writeButton";
            this.writeButton.UseVisualStyleBackColor = true;
            this.writeButton.Click += new System.EventHandler(this.writeButton_Click);
            // 
            // readButton
            // 
            resources.ApplyResources(this.readButton, "readButton");
            this.readButton.Name = "readButton";
            this.readButton.UseVisualStyleBackColor = true;
            this.readButton.Click += new System.EventHandler(this.readButton_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.macTextBox);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Enter += new System.EventHandler(this.tabPage1_Enter);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // macTextBox
            // 
            resources.ApplyResources(this.macTextBox, "macTextBox");
            this.macTextBox.Name = "macTextBox";
            // 
            // RemoteTabPage
            // 
            this.RemoteTabPage.BackColor = System.Drawing.SystemColors.Control;
            this.RemoteTabPage.Controls.Add(this.OneClickSetBtn);
            this.RemoteTabPage.Controls.Add(this.dphDNStextBox);
            this.RemoteTabPage.Controls.Add(this.label17);
            this.RemoteTabPage.Controls.Add(this.label14);
            this.RemoteTabPage.Controls.Add(this.label11);
            this.RemoteTabPage.Controls.Add(this.label5);
            this.RemoteTabPage.Controls.Add(this.SafeModeComboBox);
            this.RemoteTabPage.Controls.Add(this.label8);
            this.RemoteTabPage.Controls.Add(this.InternetComUpDown);
            this.RemoteTabPage.Controls.Add(this.dataGridView);
            this.RemoteTabPage.Controls.Add(this.IfRemoteCheckBox);
            this.RemoteTabPage.Controls.Add(this.groupBox2);
            this.RemoteTabPage.Controls.Add(this.groupBox3);
            this.RemoteTabPage.Controls.Add(this.groupBox4);
            this.RemoteTabPage.Controls.Add(this.dispatchIpTextBox);
            resources.ApplyResources(this.RemoteTabPage, "RemoteTabPage");
            this.RemoteTabPage.Name = "RemoteTabPage";
            this.RemoteTabPage.Enter += new System.EventHandler(this.RemoteTabPage_Enter);
            // 
            // OneClickSetBtn
            // 
            resources.ApplyResources(this.OneClickSetBtn, "OneClickSetBtn");
            this.OneClickSetBtn.Name = "OneClickSetBtn";
            this.OneClickSetBtn.UseVisualStyleBackColor = true;
            this.OneClickSetBtn.Click += new System.EventHandler(this.OneClickSetBtn_Click);
            // 
            // dphDNStextBox
            // 
            resources.ApplyResources(this.dphDNStextBox, "dphDNStextBox");
            this.dphDNStextBox.Name = "dphDNStextBox";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // SafeModeComboBox
            // 
            this.SafeModeComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.SafeModeComboBox, "SafeModeComboBox");
            this.SafeModeComboBox.Name = "SafeModeComboBox";
            this.SafeModeComboBox.TextChanged += new System.EventHandler(this.SafeModeComboBox_TextChanged);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // InternetComUpDown
            // 
            resources.ApplyResources(this.InternetComUpDown, "InternetComUpDown");
            this.InternetComUpDown.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.InternetComUpDown.Name = "InternetComUpDown";
            this.InternetComUpDown.Value = new decimal(new int[] {
            9,
            0,
            0,
            0});
            // 
            // dataGridView
            // 
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.UserName});
            resources.ApplyResources(this.dataGridView, "dataGridView");
            this.dataGridView.Name = "dataGridView";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dataGridView.RowTemplate.Height = 23;
            this.dataGridView.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dataGridView_sf2_RowsAdded);
            this.dataGridView.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dataGridView_sf2_RowsRemoved);
            // 
            // UserName
            // 
            resources.ApplyResources(this.UserName, "UserName");
            this.UserName.MaxInputLength = 32;
            this.UserName.Name = "UserName";
            // 
            // IfRemoteCheckBox
            // 
            resources.ApplyResources(this.IfRemoteCheckBox, "IfRemoteCheckBox");
            this.IfRemoteCheckBox.Name = "IfRemoteCheckBox";
            this.IfRemoteCheckBox.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.PasswordTextBox);
            this.groupBox2.Controls.Add(this.label16);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // PasswordTextBox
            // 
            resources.ApplyResources(this.PasswordTextBox, "PasswordTextBox");
            this.PasswordTextBox.Name = "PasswordTextBox";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label16.Name = "label16";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.delUserBtn_sf2);
            this.groupBox3.Controls.Add(this.addUserBtn_Sf2);
            this.groupBox3.Controls.Add(this.CommandTextBox_sf2);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.UserNameTextBox_sf2);
            this.groupBox3.Controls.Add(this.label12);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // delUserBtn_sf2
            // 
            resources.ApplyResources(this.delUserBtn_sf2, "delUserBtn_sf2");
            this.delUserBtn_sf2.Name = "delUserBtn_sf2";
            this.delUserBtn_sf2.UseVisualStyleBackColor = true;
            this.delUserBtn_sf2.Click += new System.EventHandler(this.delUserBtn_sf2_Click);
            // 
            // addUserBtn_Sf2
            // 
            resources.ApplyResources(this.addUserBtn_Sf2, "addUserBtn_Sf2");
            this.addUserBtn_Sf2.Name = "addUserBtn_Sf2";
            this.addUserBtn_Sf2.UseVisualStyleBackColor = true;
            this.addUserBtn_Sf2.Click += new System.EventHandler(this.addUserBtn_Sf2_Click);
            // 
            // CommandTextBox_sf2
            // 
            resources.ApplyResources(this.CommandTextBox_sf2, "CommandTextBox_sf2");
            this.CommandTextBox_sf2.Name = "CommandTextBox_sf2";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // UserNameTextBox_sf2
            // 
            resources.ApplyResources(this.UserNameTextBox_sf2, "UserNameTextBox_sf2");
            this.UserNameTextBox_sf2.Name = "UserNameTextBox_sf2";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.addUserBtn_Sf3);
            this.groupBox4.Controls.Add(this.delUserBtn_Sf3);
            this.groupBox4.Controls.Add(this.CommandTextBox_sf3);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.UserNameTextBox_sf3);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // addUserBtn_Sf3
            // 
            resources.ApplyResources(this.addUserBtn_Sf3, "addUserBtn_Sf3");
            this.addUserBtn_Sf3.Name = "addUserBtn_Sf3";
            this.addUserBtn_Sf3.UseVisualStyleBackColor = true;
            this.addUserBtn_Sf3.Click += new System.EventHandler(this.addUserBtn_Sf3_Click);
            // 
            // delUserBtn_Sf3
            // 
            resources.ApplyResources(this.delUserBtn_Sf3, "delUserBtn_Sf3");
            this.delUserBtn_Sf3.Name = "delUserBtn_Sf3";
            this.delUserBtn_Sf3.UseVisualStyleBackColor = true;
            this.delUserBtn_Sf3.Click += new System.EventHandler(this.delUserBtn_Sf3_Click);
            // 
            // CommandTextBox_sf3
            // 
            resources.ApplyResources(this.CommandTextBox_sf3, "CommandTextBox_sf3");
            this.CommandTextBox_sf3.Name = "CommandTextBox_sf3";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // UserNameTextBox_sf3
            // 
            resources.ApplyResources(this.UserNameTextBox_sf3, "UserNameTextBox_sf3");
            this.UserNameTextBox_sf3.Name = "UserNameTextBox_sf3";
            // 
            // dispatchIpTextBox
            // 
            resources.ApplyResources(this.dispatchIpTextBox, "dispatchIpTextBox");
            this.dispatchIpTextBox.Name = "dispatchIpTextBox";
            this.dispatchIpTextBox.textBoxType = ObteLio.控件.IPTextBox.IPTextBox.TextBoxType.IP;
            // 
            // GeneralTabPage
            // 
            this.GeneralTabPage.BackColor = System.Drawing.SystemColors.Control;
            this.GeneralTabPage.Controls.Add(this.panelWBox);
            this.GeneralTabPage.Controls.Add(this.panel1);
            this.GeneralTabPage.Controls.Add(this.labelnote);
            this.GeneralTabPage.Controls.Add(this.groupBox1);
            this.GeneralTabPage.Controls.Add(this.label1);
            this.GeneralTabPage.Controls.Add(this.EthComUpDown);
            resources.ApplyResources(this.GeneralTabPage, "GeneralTabPage");
            this.GeneralTabPage.Name = "GeneralTabPage";
            this.GeneralTabPage.Enter += new System.EventHandler(this.GeneralTabPage_Enter);
            // 
            // panelWBox
            // 
            this.panelWBox.Controls.Add(this.label18);
            this.panelWBox.Controls.Add(this.textBoxWifiPassword);
            this.panelWBox.Controls.Add(this.label19);
            this.panelWBox.Controls.Add(this.textBoxSSID);
            resources.ApplyResources(this.panelWBox, "panelWBox");
            this.panelWBox.Name = "panelWBox";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // textBoxWifiPassword
            // 
            resources.ApplyResources(this.textBoxWifiPassword, "textBoxWifiPassword");
            this.textBoxWifiPassword.Name = "textBoxWifiPassword";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // textBoxSSID
            // 
            resources.ApplyResources(this.textBoxSSID, "textBoxSSID");
            this.textBoxSSID.Name = "textBoxSSID";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.staticRadioButton);
            this.panel1.Controls.Add(this.dhcpRadioButtom);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // staticRadioButton
            // 
            resources.ApplyResources(this.staticRadioButton, "staticRadioButton");
            this.staticRadioButton.Name = "staticRadioButton";
            this.staticRadioButton.UseVisualStyleBackColor = true;
            // 
            // dhcpRadioButtom
            // 
            resources.ApplyResources(this.dhcpRadioButtom, "dhcpRadioButtom");
            this.dhcpRadioButtom.Checked = true;
            this.dhcpRadioButtom.Name = "dhcpRadioButtom";
            this.dhcpRadioButtom.TabStop = true;
            this.dhcpRadioButtom.UseVisualStyleBackColor = true;
            this.dhcpRadioButtom.CheckedChanged += new System.EventHandler(this.dhcpRadioButtom_CheckedChanged);
            // 
            // labelnote
            // 
            resources.ApplyResources(this.labelnote, "labelnote");
            this.labelnote.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelnote.Name = "labelnote";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox1.Controls.Add(this.gateTextBox);
            this.groupBox1.Controls.Add(this.maskTextBox);
            this.groupBox1.Controls.Add(this.ipTextBox);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // gateTextBox
            // 
            resources.ApplyResources(this.gateTextBox, "gateTextBox");
            this.gateTextBox.Name = "gateTextBox";
            this.gateTextBox.textBoxType = ObteLio.控件.IPTextBox.IPTextBox.TextBoxType.IP;
            // 
            // maskTextBox
            // 
            resources.ApplyResources(this.maskTextBox, "maskTextBox");
            this.maskTextBox.Name = "maskTextBox";
            this.maskTextBox.textBoxType = ObteLio.控件.IPTextBox.IPTextBox.TextBoxType.Mask;
            // 
            // ipTextBox
            // 
            resources.ApplyResources(this.ipTextBox, "ipTextBox");
            this.ipTextBox.Name = "ipTextBox";
            this.ipTextBox.textBoxType = ObteLio.控件.IPTextBox.IPTextBox.TextBoxType.IP;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // EthComUpDown
            // 
            resources.ApplyResources(this.EthComUpDown, "EthComUpDown");
            this.EthComUpDown.Name = "EthComUpDown";
            this.EthComUpDown.Value = new decimal(new int[] {
            9,
            0,
            0,
            0});
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.GeneralTabPage);
            this.tabControl1.Controls.Add(this.RemoteTabPage);
            this.tabControl1.Controls.Add(this.tabPage1);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // ETH_Cfg_Form
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.readButton);
            this.Controls.Add(this.writeButton);
            this.Controls.Add(this.tabControl1);
            this.Name = "ETH_Cfg_Form";
            this.Load += new System.EventHandler(this.ETH_Cfg_Form_Load);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.RemoteTabPage.ResumeLayout(false);
            this.RemoteTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.InternetComUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.GeneralTabPage.ResumeLayout(false);
            this.GeneralTabPage.PerformLayout();
            this.panelWBox.ResumeLayout(false);
            this.panelWBox.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EthComUpDown)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button writeButton;
        private System.Windows.Forms.Button readButton;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label label7;
        private ObteLio.控件.MacTextBox.MacTextBox macTextBox;
        private System.Windows.Forms.TabPage RemoteTabPage;
        private System.Windows.Forms.Button OneClickSetBtn;
        private System.Windows.Forms.TextBox dphDNStextBox;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox SafeModeComboBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown InternetComUpDown;
        private System.Windows.Forms.DataGridView dataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserName;
        private System.Windows.Forms.CheckBox IfRemoteCheckBox;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox PasswordTextBox;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button delUserBtn_sf2;
        private System.Windows.Forms.Button addUserBtn_Sf2;
        private System.Windows.Forms.TextBox CommandTextBox_sf2;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox UserNameTextBox_sf2;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button addUserBtn_Sf3;
        private System.Windows.Forms.Button delUserBtn_Sf3;
        private System.Windows.Forms.TextBox CommandTextBox_sf3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox UserNameTextBox_sf3;
        private ObteLio.控件.IPTextBox.IPTextBox dispatchIpTextBox;
        private System.Windows.Forms.TabPage GeneralTabPage;
        private System.Windows.Forms.Panel panelWBox;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox textBoxWifiPassword;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox textBoxSSID;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton staticRadioButton;
        private System.Windows.Forms.RadioButton dhcpRadioButtom;
        private System.Windows.Forms.Label labelnote;
        private System.Windows.Forms.GroupBox groupBox1;
        private ObteLio.控件.IPTextBox.IPTextBox gateTextBox;
        private ObteLio.控件.IPTextBox.IPTextBox maskTextBox;
        private ObteLio.控件.IPTextBox.IPTextBox ipTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown EthComUpDown;
        private System.Windows.Forms.TabControl tabControl1;
    }
}
