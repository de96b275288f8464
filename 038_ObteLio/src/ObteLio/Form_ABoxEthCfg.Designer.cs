namespace ObteLio
{
    partial class Form_ABoxEthCfg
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("LAN");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("WAN");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("工作模式");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("接口设置");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("无线");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("XNet配置");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("虚拟串口");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("VPN");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("用户功能", new System.Windows.Forms.TreeNode[] {
            treeNode7,
            treeNode8});
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("配置使能");
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("初始化");
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("系统工具", new System.Windows.Forms.TreeNode[] {
            treeNode10,
            treeNode11});
            this.MainPanel = new System.Windows.Forms.Panel();
            this.WriteBtn = new System.Windows.Forms.Button();
            this.ReadBtn = new System.Windows.Forms.Button();
            this.XNetPanel = new System.Windows.Forms.Panel();
            this.ReadIdBtn = new System.Windows.Forms.Button();
            this.OneClickSetBtn = new System.Windows.Forms.Button();
            this.dphDNStextBox = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.UserNameListDataGridView = new System.Windows.Forms.DataGridView();
            this.UserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label43 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.SafeModeComboBox = new System.Windows.Forms.ComboBox();
            this.label46 = new System.Windows.Forms.Label();
            this.InternetComUpDown = new System.Windows.Forms.NumericUpDown();
            this.IfRemoteCheckBox = new System.Windows.Forms.CheckBox();
            this.dispatchIpTextBox = new ObteLio.控件.IPTextBox.IPTextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label49 = new System.Windows.Forms.Label();
            this.addUserBtn_Sf3 = new System.Windows.Forms.Button();
            this.delUserBtn_Sf3 = new System.Windows.Forms.Button();
            this.RecverUserCmdTextBox_sf3 = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.RecverUserNameTextBox_sf3 = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.delUserBtn_sf2 = new System.Windows.Forms.Button();
            this.addUserBtn_Sf2 = new System.Windows.Forms.Button();
            this.RecverUserCmdTextBox_sf2 = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.RecverUserNameTextBox_sf2 = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label47 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.Sf1PasswordTextBox = new System.Windows.Forms.TextBox();
            this.SysToolPanel = new System.Windows.Forms.Panel();
            this.InitPanel = new System.Windows.Forms.Panel();
            this.label39 = new System.Windows.Forms.Label();
            this.ABoxInitButton = new System.Windows.Forms.Button();
            this.EnableConfigPanel = new System.Windows.Forms.Panel();
            this.label40 = new System.Windows.Forms.Label();
            this.EnableConfigButton = new System.Windows.Forms.Button();
            this.WirelessPanel = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.WirelessModeLabel = new System.Windows.Forms.Label();
            this.WirelessEnableCB = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.StaModePanel = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.StaEncryptionComboBox = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.StaPasswordTextBox = new System.Windows.Forms.TextBox();
            this.StaESSIDTextBox = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.StaChannelComboBox = new System.Windows.Forms.ComboBox();
            this.APModePanel = new System.Windows.Forms.Panel();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.APPasswordTextBox = new System.Windows.Forms.TextBox();
            this.APESSIDTextBox = new System.Windows.Forms.TextBox();
            this.InterfaceSetPanel = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.InterfaceTreeView = new System.Windows.Forms.TreeView();
            this.WANPanel = new System.Windows.Forms.Panel();
            this.WAN_GateTextBox = new ObteLio.控件.IPTextBox.IPTextBox();
            this.WAN_MaskTextBox = new ObteLio.控件.IPTextBox.IPTextBox();
            this.WAN_IpTextBox = new ObteLio.控件.IPTextBox.IPTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.WAN_DHCPComboBox = new System.Windows.Forms.ComboBox();
            this.LANPanel = new System.Windows.Forms.Panel();
            this.LAN_MaskTextBox = new ObteLio.控件.IPTextBox.IPTextBox();
            this.LAN_IpTextBox = new ObteLio.控件.IPTextBox.IPTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.LAN_DHCPComboBox = new System.Windows.Forms.ComboBox();
            this.WorkModePanel = new System.Windows.Forms.Panel();
            this.panelW = new System.Windows.Forms.Panel();
            this.labelW = new System.Windows.Forms.Label();
            this.panelR3 = new System.Windows.Forms.Panel();
            this.labelR3 = new System.Windows.Forms.Label();
            this.panelR2 = new System.Windows.Forms.Panel();
            this.labelR2 = new System.Windows.Forms.Label();
            this.panelR1 = new System.Windows.Forms.Panel();
            this.labelR1 = new System.Windows.Forms.Label();
            this.Wireless_RBtn = new System.Windows.Forms.RadioButton();
            this.RJ45WAN_RBtn = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.TitleLabel = new System.Windows.Forms.Label();
            this.MenuTreeView = new System.Windows.Forms.TreeView();
            this.UserFunctionPanel = new System.Windows.Forms.Panel();
            this.label27 = new System.Windows.Forms.Label();
            this.PasswordTextBox = new System.Windows.Forms.TextBox();
            this.FrpServerCMDTextBox = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.FrpServerDNStextBox = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.FrpServerIpTextBox = new ObteLio.控件.IPTextBox.IPTextBox();
            this.VPNPanel = new System.Windows.Forms.Panel();
            this.IfVPNCheckBox = new System.Windows.Forms.CheckBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.EndIpIpTextBox = new ObteLio.控件.IPTextBox.IPTextBox();
            this.VPNGateIpTextBox = new ObteLio.控件.IPTextBox.IPTextBox();
            this.VPNMaskIpTextBox = new ObteLio.控件.IPTextBox.IPTextBox();
            this.StartIpIpTextBox = new ObteLio.控件.IPTextBox.IPTextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.VirtualSerialPortPanel = new System.Windows.Forms.Panel();
            this.IfVirtualSerialPortCheckBox = new System.Windows.Forms.CheckBox();
            this.SerialNoComboBox = new System.Windows.Forms.ComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.StopBitComboBox = new System.Windows.Forms.ComboBox();
            this.CheckBitComboBox = new System.Windows.Forms.ComboBox();
            this.DataBitComboBox = new System.Windows.Forms.ComboBox();
            this.BaudRateComboBox = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.MainPanel.SuspendLayout();
            this.XNetPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UserNameListDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InternetComUpDown)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SysToolPanel.SuspendLayout();
            this.InitPanel.SuspendLayout();
            this.EnableConfigPanel.SuspendLayout();
            this.WirelessPanel.SuspendLayout();
            this.panel5.SuspendLayout();
            this.StaModePanel.SuspendLayout();
            this.APModePanel.SuspendLayout();
            this.InterfaceSetPanel.SuspendLayout();
            this.WANPanel.SuspendLayout();
            this.LANPanel.SuspendLayout();
            this.WorkModePanel.SuspendLayout();
            this.panelW.SuspendLayout();
            this.panelR3.SuspendLayout();
            this.panelR2.SuspendLayout();
            this.panelR1.SuspendLayout();
            this.UserFunctionPanel.SuspendLayout();
            this.VPNPanel.SuspendLayout();
            this.VirtualSerialPortPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.Controls.Add(this.WriteBtn);
            this.MainPanel.Controls.Add(this.ReadBtn);
            this.MainPanel.Controls.Add(this.XNetPanel);
            this.MainPanel.Controls.Add(this.SysToolPanel);
            this.MainPanel.Controls.Add(this.WirelessPanel);
            this.MainPanel.Controls.Add(this.InterfaceSetPanel);
            this.MainPanel.Controls.Add(this.WorkModePanel);
            this.MainPanel.Controls.Add(this.TitleLabel);
            this.MainPanel.Controls.Add(this.MenuTreeView);
            this.MainPanel.Controls.Add(this.UserFunctionPanel);
            this.MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPanel.Location = new System.Drawing.Point(0, 0);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(1760, 898);
            this.MainPanel.TabIndex = 10;
            // 
            // WriteBtn
            // 
            this.WriteBtn.Location = new System.Drawing.Point(558, 424);
            this.WriteBtn.Name = "WriteBtn";
            this.WriteBtn.Size = new System.Drawing.Size(75, 23);
            this.WriteBtn.TabIndex = 19;
            this.WriteBtn.Text = "写入参数";
            this.WriteBtn.UseVisualStyleBackColor = true;
            this.WriteBtn.Click += new System.EventHandler(this.WriteBtn_Click);
            // 
            // ReadBtn
            // 
            this.ReadBtn.Location = new System.Drawing.Point(460, 424);
            this.ReadBtn.Name = "ReadBtn";
            this.ReadBtn.Size = new System.Drawing.Size(75, 23);
            this.ReadBtn.TabIndex = 18;
            this.ReadBtn.Text = "读取参数";
            this.ReadBtn.UseVisualStyleBackColor = true;
            this.ReadBtn.Click += new System.EventHandler(this.ReadBtn_Click);
            // 
            // XNetPanel
            // 
            this.XNetPanel.BackColor = System.Drawing.SystemColors.Window;
            this.XNetPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.XNetPanel.Controls.Add(this.ReadIdBtn);
            this.XNetPanel.Controls.Add(this.OneClickSetBtn);
            this.XNetPanel.Controls.Add(this.dphDNStextBox);
            this.XNetPanel.Controls.Add(this.label41);
            this.XNetPanel.Controls.Add(this.label42);
            this.XNetPanel.Controls.Add(this.UserNameListDataGridView);
            this.XNetPanel.Controls.Add(this.label43);
            this.XNetPanel.Controls.Add(this.label44);
            this.XNetPanel.Controls.Add(this.SafeModeComboBox);
            this.XNetPanel.Controls.Add(this.label46);
            this.XNetPanel.Controls.Add(this.InternetComUpDown);
            this.XNetPanel.Controls.Add(this.IfRemoteCheckBox);
            this.XNetPanel.Controls.Add(this.dispatchIpTextBox);
            this.XNetPanel.Controls.Add(this.label45);
            this.XNetPanel.Controls.Add(this.groupBox4);
            this.XNetPanel.Controls.Add(this.groupBox3);
            this.XNetPanel.Controls.Add(this.groupBox2);
            this.XNetPanel.Location = new System.Drawing.Point(541, 521);
            this.XNetPanel.Name = "XNetPanel";
            this.XNetPanel.Size = new System.Drawing.Size(523, 367);
            this.XNetPanel.TabIndex = 17;
            // 
            // ReadIdBtn
            // 
            this.ReadIdBtn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ReadIdBtn.Location = new System.Drawing.Point(334, 39);
            this.ReadIdBtn.Name = "ReadIdBtn";
            this.ReadIdBtn.Size = new System.Drawing.Size(70, 23);
            this.ReadIdBtn.TabIndex = 55;
            this.ReadIdBtn.Text = "读取ID";
            this.ReadIdBtn.UseVisualStyleBackColor = true;
            this.ReadIdBtn.Visible = false;
            // 
            // OneClickSetBtn
            // 
            this.OneClickSetBtn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.OneClickSetBtn.Location = new System.Drawing.Point(440, 39);
            this.OneClickSetBtn.Name = "OneClickSetBtn";
            this.OneClickSetBtn.Size = new System.Drawing.Size(70, 23);
            this.OneClickSetBtn.TabIndex = 53;
            this.OneClickSetBtn.Text = "一键设置";
            this.OneClickSetBtn.UseVisualStyleBackColor = true;
            this.OneClickSetBtn.Click += new System.EventHandler(this.OneClickSetBtn_Click);
            // 
            // dphDNStextBox
            // 
            this.dphDNStextBox.Location = new System.Drawing.Point(114, 183);
            this.dphDNStextBox.MaxLength = 40;
            this.dphDNStextBox.Name = "dphDNStextBox";
            this.dphDNStextBox.Size = new System.Drawing.Size(129, 21);
            this.dphDNStextBox.TabIndex = 52;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label41.Location = new System.Drawing.Point(33, 186);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(65, 12);
            this.label41.TabIndex = 51;
            this.label41.Text = "服务器DNS:";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label42.Location = new System.Drawing.Point(332, 91);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(89, 12);
            this.label42.TabIndex = 50;
            this.label42.Text = "允许的用户名表";
            // 
            // UserNameListDataGridView
            // 
            this.UserNameListDataGridView.AllowUserToAddRows = false;
            this.UserNameListDataGridView.BackgroundColor = System.Drawing.SystemColors.Control;
            this.UserNameListDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.UserNameListDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.UserNameListDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.UserName});
            this.UserNameListDataGridView.Location = new System.Drawing.Point(334, 105);
            this.UserNameListDataGridView.Name = "UserNameListDataGridView";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.UserNameListDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.UserNameListDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.UserNameListDataGridView.RowTemplate.Height = 23;
            this.UserNameListDataGridView.Size = new System.Drawing.Size(176, 230);
            this.UserNameListDataGridView.TabIndex = 49;
            // 
            // UserName
            // 
            this.UserName.HeaderText = "用户名";
            this.UserName.Name = "UserName";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label43.Location = new System.Drawing.Point(33, 128);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(59, 12);
            this.label43.TabIndex = 42;
            this.label43.Text = "安全模式:";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label44.Location = new System.Drawing.Point(33, 157);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(59, 12);
            this.label44.TabIndex = 43;
            this.label44.Text = "服务器IP:";
            // 
            // SafeModeComboBox
            // 
            this.SafeModeComboBox.FormattingEnabled = true;
            this.SafeModeComboBox.Items.AddRange(new object[] {
            "SafeMode1",
            "SafeMode2",
            "SafeMode3",
            "Default"});
            this.SafeModeComboBox.Location = new System.Drawing.Point(114, 123);
            this.SafeModeComboBox.Name = "SafeModeComboBox";
            this.SafeModeComboBox.Size = new System.Drawing.Size(102, 20);
            this.SafeModeComboBox.TabIndex = 41;
            this.SafeModeComboBox.Text = "SafeMode1";
            this.SafeModeComboBox.TextChanged += new System.EventHandler(this.SafeModeComboBox_TextChanged);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label46.Location = new System.Drawing.Point(33, 92);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(71, 12);
            this.label46.TabIndex = 40;
            this.label46.Text = "远程通信口:";
            // 
            // InternetComUpDown
            // 
            this.InternetComUpDown.Location = new System.Drawing.Point(114, 88);
            this.InternetComUpDown.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.InternetComUpDown.Minimum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.InternetComUpDown.Name = "InternetComUpDown";
            this.InternetComUpDown.Size = new System.Drawing.Size(60, 21);
            this.InternetComUpDown.TabIndex = 39;
            this.InternetComUpDown.Value = new decimal(new int[] {
            9,
            0,
            0,
            0});
            // 
            // IfRemoteCheckBox
            // 
            this.IfRemoteCheckBox.AutoSize = true;
            this.IfRemoteCheckBox.Checked = true;
            this.IfRemoteCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.IfRemoteCheckBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.IfRemoteCheckBox.Location = new System.Drawing.Point(200, 90);
            this.IfRemoteCheckBox.Name = "IfRemoteCheckBox";
            this.IfRemoteCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.IfRemoteCheckBox.Size = new System.Drawing.Size(96, 16);
            this.IfRemoteCheckBox.TabIndex = 38;
            this.IfRemoteCheckBox.Text = "启用远程通信";
            this.IfRemoteCheckBox.UseVisualStyleBackColor = true;
            // 
            // dispatchIpTextBox
            // 
            this.dispatchIpTextBox.Location = new System.Drawing.Point(114, 150);
            this.dispatchIpTextBox.Name = "dispatchIpTextBox";
            this.dispatchIpTextBox.Size = new System.Drawing.Size(129, 27);
            this.dispatchIpTextBox.TabIndex = 44;
            this.dispatchIpTextBox.textBoxType = ObteLio.控件.IPTextBox.IPTextBox.TextBoxType.IP;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label45.Location = new System.Drawing.Point(44, 35);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(91, 24);
            this.label45.TabIndex = 0;
            this.label45.Text = "XNet配置";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label49);
            this.groupBox4.Controls.Add(this.addUserBtn_Sf3);
            this.groupBox4.Controls.Add(this.delUserBtn_Sf3);
            this.groupBox4.Controls.Add(this.RecverUserCmdTextBox_sf3);
            this.groupBox4.Controls.Add(this.label50);
            this.groupBox4.Controls.Add(this.RecverUserNameTextBox_sf3);
            this.groupBox4.Location = new System.Drawing.Point(33, 211);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(271, 124);
            this.groupBox4.TabIndex = 46;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "SafemodeIII";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label49.Location = new System.Drawing.Point(17, 62);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(35, 12);
            this.label49.TabIndex = 3;
            this.label49.Text = "口令:";
            // 
            // addUserBtn_Sf3
            // 
            this.addUserBtn_Sf3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.addUserBtn_Sf3.Location = new System.Drawing.Point(98, 93);
            this.addUserBtn_Sf3.Name = "addUserBtn_Sf3";
            this.addUserBtn_Sf3.Size = new System.Drawing.Size(75, 23);
            this.addUserBtn_Sf3.TabIndex = 6;
            this.addUserBtn_Sf3.Text = "添加";
            this.addUserBtn_Sf3.UseVisualStyleBackColor = true;
            // 
            // delUserBtn_Sf3
            // 
            this.delUserBtn_Sf3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.delUserBtn_Sf3.Location = new System.Drawing.Point(196, 93);
            this.delUserBtn_Sf3.Name = "delUserBtn_Sf3";
            this.delUserBtn_Sf3.Size = new System.Drawing.Size(75, 23);
            this.delUserBtn_Sf3.TabIndex = 7;
            this.delUserBtn_Sf3.Text = "删除";
            this.delUserBtn_Sf3.UseVisualStyleBackColor = true;
            // 
            // RecverUserCmdTextBox_sf3
            // 
            this.RecverUserCmdTextBox_sf3.Location = new System.Drawing.Point(144, 59);
            this.RecverUserCmdTextBox_sf3.Name = "RecverUserCmdTextBox_sf3";
            this.RecverUserCmdTextBox_sf3.Size = new System.Drawing.Size(100, 21);
            this.RecverUserCmdTextBox_sf3.TabIndex = 4;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label50.Location = new System.Drawing.Point(17, 30);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(47, 12);
            this.label50.TabIndex = 5;
            this.label50.Text = "用户名:";
            // 
            // RecverUserNameTextBox_sf3
            // 
            this.RecverUserNameTextBox_sf3.Location = new System.Drawing.Point(144, 24);
            this.RecverUserNameTextBox_sf3.Name = "RecverUserNameTextBox_sf3";
            this.RecverUserNameTextBox_sf3.Size = new System.Drawing.Size(100, 21);
            this.RecverUserNameTextBox_sf3.TabIndex = 2;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.delUserBtn_sf2);
            this.groupBox3.Controls.Add(this.addUserBtn_Sf2);
            this.groupBox3.Controls.Add(this.RecverUserCmdTextBox_sf2);
            this.groupBox3.Controls.Add(this.label51);
            this.groupBox3.Controls.Add(this.RecverUserNameTextBox_sf2);
            this.groupBox3.Controls.Add(this.label52);
            this.groupBox3.Location = new System.Drawing.Point(33, 211);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(271, 124);
            this.groupBox3.TabIndex = 37;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "SafemodeII";
            // 
            // delUserBtn_sf2
            // 
            this.delUserBtn_sf2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.delUserBtn_sf2.Location = new System.Drawing.Point(196, 93);
            this.delUserBtn_sf2.Name = "delUserBtn_sf2";
            this.delUserBtn_sf2.Size = new System.Drawing.Size(75, 23);
            this.delUserBtn_sf2.TabIndex = 7;
            this.delUserBtn_sf2.Text = "删除";
            this.delUserBtn_sf2.UseVisualStyleBackColor = true;
            this.delUserBtn_sf2.Click += new System.EventHandler(this.delUserBtn_sf2_Click);
            // 
            // addUserBtn_Sf2
            // 
            this.addUserBtn_Sf2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.addUserBtn_Sf2.Location = new System.Drawing.Point(98, 93);
            this.addUserBtn_Sf2.Name = "addUserBtn_Sf2";
            this.addUserBtn_Sf2.Size = new System.Drawing.Size(75, 23);
            this.addUserBtn_Sf2.TabIndex = 6;
            this.addUserBtn_Sf2.Text = "添加";
            this.addUserBtn_Sf2.UseVisualStyleBackColor = true;
            this.addUserBtn_Sf2.Click += new System.EventHandler(this.addUserBtn_Sf2_Click);
            // 
            // RecverUserCmdTextBox_sf2
            // 
            this.RecverUserCmdTextBox_sf2.Location = new System.Drawing.Point(144, 59);
            this.RecverUserCmdTextBox_sf2.Name = "RecverUserCmdTextBox_sf2";
            this.RecverUserCmdTextBox_sf2.Size = new System.Drawing.Size(100, 21);
            this.RecverUserCmdTextBox_sf2.TabIndex = 4;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label51.Location = new System.Drawing.Point(17, 62);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(35, 12);
            this.label51.TabIndex = 3;
            this.label51.Text = "口令:";
            // 
            // RecverUserNameTextBox_sf2
            // 
            this.RecverUserNameTextBox_sf2.Location = new System.Drawing.Point(144, 24);
            this.RecverUserNameTextBox_sf2.Name = "RecverUserNameTextBox_sf2";
            this.RecverUserNameTextBox_sf2.Size = new System.Drawing.Size(100, 21);
            this.RecverUserNameTextBox_sf2.TabIndex = 2;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label52.Location = new System.Drawing.Point(17, 30);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(47, 12);
            this.label52.TabIndex = 1;
            this.label52.Text = "用户名:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label47);
            this.groupBox2.Controls.Add(this.label48);
            this.groupBox2.Controls.Add(this.Sf1PasswordTextBox);
            this.groupBox2.Location = new System.Drawing.Point(33, 211);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(271, 124);
            this.groupBox2.TabIndex = 45;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "SafemodeI";
            // 
            // label47
            // 
            this.label47.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label47.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label47.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label47.Location = new System.Drawing.Point(15, 26);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(250, 47);
            this.label47.TabIndex = 14;
            this.label47.Text = "为设备设置访问密码，用户可以通过正确的密码访问该设备。PC端不需要设置";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label48.Location = new System.Drawing.Point(30, 86);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(59, 12);
            this.label48.TabIndex = 13;
            this.label48.Text = "设备密码:";
            // 
            // Sf1PasswordTextBox
            // 
            this.Sf1PasswordTextBox.Location = new System.Drawing.Point(147, 82);
            this.Sf1PasswordTextBox.Name = "Sf1PasswordTextBox";
            this.Sf1PasswordTextBox.Size = new System.Drawing.Size(100, 21);
            this.Sf1PasswordTextBox.TabIndex = 12;
            // 
            // SysToolPanel
            // 
            this.SysToolPanel.BackColor = System.Drawing.SystemColors.Window;
            this.SysToolPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SysToolPanel.Controls.Add(this.InitPanel);
            this.SysToolPanel.Controls.Add(this.EnableConfigPanel);
            this.SysToolPanel.Location = new System.Drawing.Point(1070, 521);
            this.SysToolPanel.Name = "SysToolPanel";
            this.SysToolPanel.Size = new System.Drawing.Size(523, 367);
            this.SysToolPanel.TabIndex = 16;
            // 
            // InitPanel
            // 
            this.InitPanel.Controls.Add(this.label39);
            this.InitPanel.Controls.Add(this.ABoxInitButton);
            this.InitPanel.Location = new System.Drawing.Point(3, 3);
            this.InitPanel.Name = "InitPanel";
            this.InitPanel.Size = new System.Drawing.Size(247, 361);
            this.InitPanel.TabIndex = 9;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label39.Location = new System.Drawing.Point(45, 32);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(67, 24);
            this.label39.TabIndex = 3;
            this.label39.Text = "初始化";
            // 
            // ABoxInitButton
            // 
            this.ABoxInitButton.Location = new System.Drawing.Point(126, 208);
            this.ABoxInitButton.Name = "ABoxInitButton";
            this.ABoxInitButton.Size = new System.Drawing.Size(97, 23);
            this.ABoxInitButton.TabIndex = 2;
            this.ABoxInitButton.Text = "ABox初始化";
            this.ABoxInitButton.UseVisualStyleBackColor = true;
            this.ABoxInitButton.Click += new System.EventHandler(this.ABoxInitButton_Click);
            // 
            // EnableConfigPanel
            // 
            this.EnableConfigPanel.Controls.Add(this.label40);
            this.EnableConfigPanel.Controls.Add(this.EnableConfigButton);
            this.EnableConfigPanel.Location = new System.Drawing.Point(3, 3);
            this.EnableConfigPanel.Name = "EnableConfigPanel";
            this.EnableConfigPanel.Size = new System.Drawing.Size(247, 361);
            this.EnableConfigPanel.TabIndex = 10;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label40.Location = new System.Drawing.Point(45, 32);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(86, 24);
            this.label40.TabIndex = 3;
            this.label40.Text = "配置生效";
            // 
            // EnableConfigButton
            // 
            this.EnableConfigButton.Location = new System.Drawing.Point(126, 208);
            this.EnableConfigButton.Name = "EnableConfigButton";
            this.EnableConfigButton.Size = new System.Drawing.Size(97, 23);
            this.EnableConfigButton.TabIndex = 2;
            this.EnableConfigButton.Text = "配置生效";
            this.EnableConfigButton.UseVisualStyleBackColor = true;
            this.EnableConfigButton.Click += new System.EventHandler(this.EnableConfigButton_Click);
            // 
            // WirelessPanel
            // 
            this.WirelessPanel.BackColor = System.Drawing.SystemColors.Window;
            this.WirelessPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.WirelessPanel.Controls.Add(this.panel5);
            this.WirelessPanel.Controls.Add(this.WirelessEnableCB);
            this.WirelessPanel.Controls.Add(this.label15);
            this.WirelessPanel.Controls.Add(this.StaModePanel);
            this.WirelessPanel.Controls.Add(this.APModePanel);
            this.WirelessPanel.Location = new System.Drawing.Point(1225, 50);
            this.WirelessPanel.Name = "WirelessPanel";
            this.WirelessPanel.Size = new System.Drawing.Size(523, 367);
            this.WirelessPanel.TabIndex = 14;
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.WirelessModeLabel);
            this.panel5.Location = new System.Drawing.Point(340, 83);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(90, 44);
            this.panel5.TabIndex = 7;
            // 
            // WirelessModeLabel
            // 
            this.WirelessModeLabel.AutoSize = true;
            this.WirelessModeLabel.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.WirelessModeLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.WirelessModeLabel.Location = new System.Drawing.Point(30, 13);
            this.WirelessModeLabel.Name = "WirelessModeLabel";
            this.WirelessModeLabel.Size = new System.Drawing.Size(24, 16);
            this.WirelessModeLabel.TabIndex = 0;
            this.WirelessModeLabel.Text = "AP";
            // 
            // WirelessEnableCB
            // 
            this.WirelessEnableCB.AutoSize = true;
            this.WirelessEnableCB.Location = new System.Drawing.Point(90, 131);
            this.WirelessEnableCB.Name = "WirelessEnableCB";
            this.WirelessEnableCB.Size = new System.Drawing.Size(72, 16);
            this.WirelessEnableCB.TabIndex = 2;
            this.WirelessEnableCB.Text = "启用无线";
            this.WirelessEnableCB.UseVisualStyleBackColor = true;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label15.Location = new System.Drawing.Point(38, 35);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(48, 24);
            this.label15.TabIndex = 1;
            this.label15.Text = "无线";
            // 
            // StaModePanel
            // 
            this.StaModePanel.Controls.Add(this.label22);
            this.StaModePanel.Controls.Add(this.StaEncryptionComboBox);
            this.StaModePanel.Controls.Add(this.label20);
            this.StaModePanel.Controls.Add(this.label21);
            this.StaModePanel.Controls.Add(this.StaPasswordTextBox);
            this.StaModePanel.Controls.Add(this.StaESSIDTextBox);
            this.StaModePanel.Controls.Add(this.label19);
            this.StaModePanel.Controls.Add(this.StaChannelComboBox);
            this.StaModePanel.Location = new System.Drawing.Point(45, 160);
            this.StaModePanel.Name = "StaModePanel";
            this.StaModePanel.Size = new System.Drawing.Size(388, 148);
            this.StaModePanel.TabIndex = 9;
            this.StaModePanel.Visible = false;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(43, 49);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(29, 12);
            this.label22.TabIndex = 9;
            this.label22.Text = "加密";
            // 
            // StaEncryptionComboBox
            // 
            this.StaEncryptionComboBox.AutoCompleteCustomSource.AddRange(new string[] {
            "WPA2-PSK"});
            this.StaEncryptionComboBox.FormattingEnabled = true;
            this.StaEncryptionComboBox.Items.AddRange(new object[] {
            "psk2"});
            this.StaEncryptionComboBox.Location = new System.Drawing.Point(118, 46);
            this.StaEncryptionComboBox.Name = "StaEncryptionComboBox";
            this.StaEncryptionComboBox.Size = new System.Drawing.Size(121, 20);
            this.StaEncryptionComboBox.TabIndex = 8;
            this.StaEncryptionComboBox.Text = "psk2";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(43, 108);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(35, 12);
            this.label20.TabIndex = 7;
            this.label20.Text = "密码:";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(43, 82);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(41, 12);
            this.label21.TabIndex = 6;
            this.label21.Text = "ESSID:";
            // 
            // StaPasswordTextBox
            // 
            this.StaPasswordTextBox.Location = new System.Drawing.Point(118, 106);
            this.StaPasswordTextBox.Name = "StaPasswordTextBox";
            this.StaPasswordTextBox.Size = new System.Drawing.Size(123, 21);
            this.StaPasswordTextBox.TabIndex = 5;
            this.StaPasswordTextBox.Text = "<wifi-password>";
            // 
            // StaESSIDTextBox
            // 
            this.StaESSIDTextBox.Location = new System.Drawing.Point(118, 79);
            this.StaESSIDTextBox.Name = "StaESSIDTextBox";
            this.StaESSIDTextBox.Size = new System.Drawing.Size(123, 21);
            this.StaESSIDTextBox.TabIndex = 4;
            this.StaESSIDTextBox.Text = "ExampleSSID";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(43, 18);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(29, 12);
            this.label19.TabIndex = 1;
            this.label19.Text = "信道";
            // 
            // StaChannelComboBox
            // 
            this.StaChannelComboBox.FormattingEnabled = true;
            this.StaChannelComboBox.Items.AddRange(new object[] {
            "13"});
            this.StaChannelComboBox.Location = new System.Drawing.Point(118, 15);
            this.StaChannelComboBox.Name = "StaChannelComboBox";
            this.StaChannelComboBox.Size = new System.Drawing.Size(121, 20);
            this.StaChannelComboBox.TabIndex = 0;
            this.StaChannelComboBox.Text = "13";
            // 
            // APModePanel
            // 
            this.APModePanel.Controls.Add(this.label18);
            this.APModePanel.Controls.Add(this.label17);
            this.APModePanel.Controls.Add(this.APPasswordTextBox);
            this.APModePanel.Controls.Add(this.APESSIDTextBox);
            this.APModePanel.Location = new System.Drawing.Point(45, 160);
            this.APModePanel.Name = "APModePanel";
            this.APModePanel.Size = new System.Drawing.Size(388, 148);
            this.APModePanel.TabIndex = 8;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(43, 75);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(35, 12);
            this.label18.TabIndex = 3;
            this.label18.Text = "密码:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(43, 49);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(41, 12);
            this.label17.TabIndex = 2;
            this.label17.Text = "ESSID:";
            // 
            // APPasswordTextBox
            // 
            this.APPasswordTextBox.Location = new System.Drawing.Point(117, 73);
            this.APPasswordTextBox.Name = "APPasswordTextBox";
            this.APPasswordTextBox.Size = new System.Drawing.Size(123, 21);
            this.APPasswordTextBox.TabIndex = 1;
            this.APPasswordTextBox.Text = "<ap-password>";
            // 
            // APESSIDTextBox
            // 
            this.APESSIDTextBox.Location = new System.Drawing.Point(117, 46);
            this.APESSIDTextBox.Name = "APESSIDTextBox";
            this.APESSIDTextBox.Size = new System.Drawing.Size(123, 21);
            this.APESSIDTextBox.TabIndex = 0;
            this.APESSIDTextBox.Text = "peltaro ABox";
            // 
            // InterfaceSetPanel
            // 
            this.InterfaceSetPanel.BackColor = System.Drawing.SystemColors.Window;
            this.InterfaceSetPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.InterfaceSetPanel.Controls.Add(this.label6);
            this.InterfaceSetPanel.Controls.Add(this.InterfaceTreeView);
            this.InterfaceSetPanel.Controls.Add(this.WANPanel);
            this.InterfaceSetPanel.Controls.Add(this.LANPanel);
            this.InterfaceSetPanel.Location = new System.Drawing.Point(695, 50);
            this.InterfaceSetPanel.Name = "InterfaceSetPanel";
            this.InterfaceSetPanel.Size = new System.Drawing.Size(523, 367);
            this.InterfaceSetPanel.TabIndex = 13;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(35, 35);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(86, 24);
            this.label6.TabIndex = 1;
            this.label6.Text = "接口设置";
            // 
            // InterfaceTreeView
            // 
            this.InterfaceTreeView.Font = new System.Drawing.Font("Microsoft NeoGothic", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.InterfaceTreeView.ItemHeight = 30;
            this.InterfaceTreeView.Location = new System.Drawing.Point(65, 110);
            this.InterfaceTreeView.Name = "InterfaceTreeView";
            treeNode1.Name = "LAN";
            treeNode1.Text = "LAN";
            treeNode2.Name = "WAN";
            treeNode2.Text = "WAN";
            this.InterfaceTreeView.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2});
            this.InterfaceTreeView.Size = new System.Drawing.Size(85, 167);
            this.InterfaceTreeView.TabIndex = 0;
            this.InterfaceTreeView.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseClick);
            // 
            // WANPanel
            // 
            this.WANPanel.Controls.Add(this.WAN_GateTextBox);
            this.WANPanel.Controls.Add(this.WAN_MaskTextBox);
            this.WANPanel.Controls.Add(this.WAN_IpTextBox);
            this.WANPanel.Controls.Add(this.label11);
            this.WANPanel.Controls.Add(this.label12);
            this.WANPanel.Controls.Add(this.label13);
            this.WANPanel.Controls.Add(this.label14);
            this.WANPanel.Controls.Add(this.WAN_DHCPComboBox);
            this.WANPanel.Location = new System.Drawing.Point(155, 110);
            this.WANPanel.Name = "WANPanel";
            this.WANPanel.Size = new System.Drawing.Size(274, 167);
            this.WANPanel.TabIndex = 3;
            // 
            // WAN_GateTextBox
            // 
            this.WAN_GateTextBox.Location = new System.Drawing.Point(117, 119);
            this.WAN_GateTextBox.Name = "WAN_GateTextBox";
            this.WAN_GateTextBox.Size = new System.Drawing.Size(129, 27);
            this.WAN_GateTextBox.TabIndex = 22;
            this.WAN_GateTextBox.textBoxType = ObteLio.控件.IPTextBox.IPTextBox.TextBoxType.IP;
            // 
            // WAN_MaskTextBox
            // 
            this.WAN_MaskTextBox.Location = new System.Drawing.Point(117, 83);
            this.WAN_MaskTextBox.Name = "WAN_MaskTextBox";
            this.WAN_MaskTextBox.Size = new System.Drawing.Size(129, 27);
            this.WAN_MaskTextBox.TabIndex = 20;
            this.WAN_MaskTextBox.textBoxType = ObteLio.控件.IPTextBox.IPTextBox.TextBoxType.Mask;
            // 
            // WAN_IpTextBox
            // 
            this.WAN_IpTextBox.Location = new System.Drawing.Point(117, 49);
            this.WAN_IpTextBox.Name = "WAN_IpTextBox";
            this.WAN_IpTextBox.Size = new System.Drawing.Size(129, 27);
            this.WAN_IpTextBox.TabIndex = 18;
            this.WAN_IpTextBox.textBoxType = ObteLio.控件.IPTextBox.IPTextBox.TextBoxType.IP;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label11.Location = new System.Drawing.Point(32, 55);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 17;
            this.label11.Text = "IP 地址:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label12.Location = new System.Drawing.Point(32, 125);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(59, 12);
            this.label12.TabIndex = 21;
            this.label12.Text = "默认网关:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label13.Location = new System.Drawing.Point(32, 89);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(59, 12);
            this.label13.TabIndex = 19;
            this.label13.Text = "子网掩码:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(32, 24);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 16;
            this.label14.Text = "WAN协议:";
            // 
            // WAN_DHCPComboBox
            // 
            this.WAN_DHCPComboBox.FormattingEnabled = true;
            this.WAN_DHCPComboBox.Items.AddRange(new object[] {
            "DHCP",
            "Static"});
            this.WAN_DHCPComboBox.Location = new System.Drawing.Point(117, 21);
            this.WAN_DHCPComboBox.Name = "WAN_DHCPComboBox";
            this.WAN_DHCPComboBox.Size = new System.Drawing.Size(92, 20);
            this.WAN_DHCPComboBox.TabIndex = 15;
            this.WAN_DHCPComboBox.Text = "DHCP";
            this.WAN_DHCPComboBox.TextChanged += new System.EventHandler(this.WAN_DHCPComboBox_TextChanged);
            // 
            // LANPanel
            // 
            this.LANPanel.Controls.Add(this.LAN_MaskTextBox);
            this.LANPanel.Controls.Add(this.LAN_IpTextBox);
            this.LANPanel.Controls.Add(this.label8);
            this.LANPanel.Controls.Add(this.label10);
            this.LANPanel.Controls.Add(this.label7);
            this.LANPanel.Controls.Add(this.LAN_DHCPComboBox);
            this.LANPanel.Location = new System.Drawing.Point(155, 110);
            this.LANPanel.Name = "LANPanel";
            this.LANPanel.Size = new System.Drawing.Size(274, 167);
            this.LANPanel.TabIndex = 2;
            // 
            // LAN_MaskTextBox
            // 
            this.LAN_MaskTextBox.Location = new System.Drawing.Point(117, 83);
            this.LAN_MaskTextBox.Name = "LAN_MaskTextBox";
            this.LAN_MaskTextBox.Size = new System.Drawing.Size(129, 27);
            this.LAN_MaskTextBox.TabIndex = 12;
            this.LAN_MaskTextBox.textBoxType = ObteLio.控件.IPTextBox.IPTextBox.TextBoxType.Mask;
            // 
            // LAN_IpTextBox
            // 
            this.LAN_IpTextBox.Location = new System.Drawing.Point(117, 49);
            this.LAN_IpTextBox.Name = "LAN_IpTextBox";
            this.LAN_IpTextBox.Size = new System.Drawing.Size(129, 27);
            this.LAN_IpTextBox.TabIndex = 10;
            this.LAN_IpTextBox.textBoxType = ObteLio.控件.IPTextBox.IPTextBox.TextBoxType.IP;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label8.Location = new System.Drawing.Point(32, 55);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 9;
            this.label8.Text = "IP 地址:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label10.Location = new System.Drawing.Point(32, 89);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(59, 12);
            this.label10.TabIndex = 11;
            this.label10.Text = "子网掩码:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(32, 24);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(83, 12);
            this.label7.TabIndex = 1;
            this.label7.Text = "开启DHCP服务:";
            // 
            // LAN_DHCPComboBox
            // 
            this.LAN_DHCPComboBox.FormattingEnabled = true;
            this.LAN_DHCPComboBox.Items.AddRange(new object[] {
            "TRUE",
            "FALSE"});
            this.LAN_DHCPComboBox.Location = new System.Drawing.Point(117, 21);
            this.LAN_DHCPComboBox.Name = "LAN_DHCPComboBox";
            this.LAN_DHCPComboBox.Size = new System.Drawing.Size(92, 20);
            this.LAN_DHCPComboBox.TabIndex = 0;
            this.LAN_DHCPComboBox.Text = "TRUE";
            // 
            // WorkModePanel
            // 
            this.WorkModePanel.BackColor = System.Drawing.SystemColors.Window;
            this.WorkModePanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.WorkModePanel.Controls.Add(this.panelW);
            this.WorkModePanel.Controls.Add(this.panelR3);
            this.WorkModePanel.Controls.Add(this.panelR2);
            this.WorkModePanel.Controls.Add(this.panelR1);
            this.WorkModePanel.Controls.Add(this.Wireless_RBtn);
            this.WorkModePanel.Controls.Add(this.RJ45WAN_RBtn);
            this.WorkModePanel.Controls.Add(this.label1);
            this.WorkModePanel.Location = new System.Drawing.Point(125, 50);
            this.WorkModePanel.Name = "WorkModePanel";
            this.WorkModePanel.Size = new System.Drawing.Size(523, 367);
            this.WorkModePanel.TabIndex = 12;
            // 
            // panelW
            // 
            this.panelW.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelW.Controls.Add(this.labelW);
            this.panelW.Location = new System.Drawing.Point(335, 242);
            this.panelW.Name = "panelW";
            this.panelW.Size = new System.Drawing.Size(48, 44);
            this.panelW.TabIndex = 6;
            // 
            // labelW
            // 
            this.labelW.AutoSize = true;
            this.labelW.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelW.ForeColor = System.Drawing.Color.DarkGreen;
            this.labelW.Location = new System.Drawing.Point(11, 9);
            this.labelW.Name = "labelW";
            this.labelW.Size = new System.Drawing.Size(23, 24);
            this.labelW.TabIndex = 0;
            this.labelW.Text = "W";
            // 
            // panelR3
            // 
            this.panelR3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelR3.Controls.Add(this.labelR3);
            this.panelR3.Location = new System.Drawing.Point(228, 242);
            this.panelR3.Name = "panelR3";
            this.panelR3.Size = new System.Drawing.Size(48, 44);
            this.panelR3.TabIndex = 5;
            // 
            // labelR3
            // 
            this.labelR3.AutoSize = true;
            this.labelR3.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelR3.ForeColor = System.Drawing.Color.DarkGreen;
            this.labelR3.Location = new System.Drawing.Point(8, 9);
            this.labelR3.Name = "labelR3";
            this.labelR3.Size = new System.Drawing.Size(36, 24);
            this.labelR3.TabIndex = 0;
            this.labelR3.Text = "R3";
            // 
            // panelR2
            // 
            this.panelR2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelR2.Controls.Add(this.labelR2);
            this.panelR2.Location = new System.Drawing.Point(145, 242);
            this.panelR2.Name = "panelR2";
            this.panelR2.Size = new System.Drawing.Size(48, 44);
            this.panelR2.TabIndex = 4;
            // 
            // labelR2
            // 
            this.labelR2.AutoSize = true;
            this.labelR2.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelR2.ForeColor = System.Drawing.Color.DarkGreen;
            this.labelR2.Location = new System.Drawing.Point(7, 9);
            this.labelR2.Name = "labelR2";
            this.labelR2.Size = new System.Drawing.Size(36, 24);
            this.labelR2.TabIndex = 0;
            this.labelR2.Text = "R2";
            // 
            // panelR1
            // 
            this.panelR1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelR1.Controls.Add(this.labelR1);
            this.panelR1.Location = new System.Drawing.Point(62, 242);
            this.panelR1.Name = "panelR1";
            this.panelR1.Size = new System.Drawing.Size(48, 44);
            this.panelR1.TabIndex = 3;
            // 
            // labelR1
            // 
            this.labelR1.AutoSize = true;
            this.labelR1.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelR1.ForeColor = System.Drawing.Color.DarkOrange;
            this.labelR1.Location = new System.Drawing.Point(7, 9);
            this.labelR1.Name = "labelR1";
            this.labelR1.Size = new System.Drawing.Size(36, 24);
            this.labelR1.TabIndex = 0;
            this.labelR1.Text = "R1";
            // 
            // Wireless_RBtn
            // 
            this.Wireless_RBtn.AutoSize = true;
            this.Wireless_RBtn.Location = new System.Drawing.Point(76, 151);
            this.Wireless_RBtn.Name = "Wireless_RBtn";
            this.Wireless_RBtn.Size = new System.Drawing.Size(143, 16);
            this.Wireless_RBtn.TabIndex = 2;
            this.Wireless_RBtn.Text = "模式B（Wifi作为WAN）";
            this.Wireless_RBtn.UseVisualStyleBackColor = true;
            this.Wireless_RBtn.CheckedChanged += new System.EventHandler(this.Wireless_RBtn_CheckedChanged);
            // 
            // RJ45WAN_RBtn
            // 
            this.RJ45WAN_RBtn.AutoSize = true;
            this.RJ45WAN_RBtn.Checked = true;
            this.RJ45WAN_RBtn.Location = new System.Drawing.Point(76, 111);
            this.RJ45WAN_RBtn.Name = "RJ45WAN_RBtn";
            this.RJ45WAN_RBtn.Size = new System.Drawing.Size(167, 16);
            this.RJ45WAN_RBtn.TabIndex = 1;
            this.RJ45WAN_RBtn.TabStop = true;
            this.RJ45WAN_RBtn.Text = "模式A（有线网口作为WAN）";
            this.RJ45WAN_RBtn.UseVisualStyleBackColor = true;
            this.RJ45WAN_RBtn.CheckedChanged += new System.EventHandler(this.RJ45WAN_RBtn_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(35, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 24);
            this.label1.TabIndex = 0;
            this.label1.Text = "工作模式";
            // 
            // TitleLabel
            // 
            this.TitleLabel.AutoSize = true;
            this.TitleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TitleLabel.Location = new System.Drawing.Point(12, 18);
            this.TitleLabel.Name = "TitleLabel";
            this.TitleLabel.Size = new System.Drawing.Size(116, 25);
            this.TitleLabel.TabIndex = 11;
            this.TitleLabel.Text = "PeltaRo ABox";
            // 
            // MenuTreeView
            // 
            this.MenuTreeView.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MenuTreeView.Indent = 16;
            this.MenuTreeView.ItemHeight = 35;
            this.MenuTreeView.Location = new System.Drawing.Point(10, 50);
            this.MenuTreeView.Name = "MenuTreeView";
            treeNode3.Name = "Node_WorkMode";
            treeNode3.Text = "工作模式";
            treeNode4.Name = "Node_InterfaceSet";
            treeNode4.Text = "接口设置";
            treeNode5.Name = "Node_Wireless";
            treeNode5.Text = "无线";
            treeNode6.Name = "Node_XNet";
            treeNode6.Text = "XNet配置";
            treeNode7.Name = "Subnode_VirtualSerialPort";
            treeNode7.Text = "虚拟串口";
            treeNode8.Name = "Subnode_VPN";
            treeNode8.Text = "VPN";
            treeNode9.Name = "Node_UserFunction";
            treeNode9.Text = "用户功能";
            treeNode10.Name = "Subnode_ConfigEnable";
            treeNode10.Text = "配置使能";
            treeNode11.Name = "Subnode_Initialize";
            treeNode11.Text = "初始化";
            treeNode12.Name = "Node_SystemTool";
            treeNode12.Text = "系统工具";
            this.MenuTreeView.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode3,
            treeNode4,
            treeNode5,
            treeNode6,
            treeNode9,
            treeNode12});
            this.MenuTreeView.Size = new System.Drawing.Size(109, 367);
            this.MenuTreeView.TabIndex = 10;
            this.MenuTreeView.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.MenuTreeView_NodeMouseClick);
            // 
            // UserFunctionPanel
            // 
            this.UserFunctionPanel.BackColor = System.Drawing.SystemColors.Window;
            this.UserFunctionPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.UserFunctionPanel.Controls.Add(this.label27);
            this.UserFunctionPanel.Controls.Add(this.PasswordTextBox);
            this.UserFunctionPanel.Controls.Add(this.FrpServerCMDTextBox);
            this.UserFunctionPanel.Controls.Add(this.label26);
            this.UserFunctionPanel.Controls.Add(this.FrpServerDNStextBox);
            this.UserFunctionPanel.Controls.Add(this.label24);
            this.UserFunctionPanel.Controls.Add(this.label25);
            this.UserFunctionPanel.Controls.Add(this.FrpServerIpTextBox);
            this.UserFunctionPanel.Controls.Add(this.VPNPanel);
            this.UserFunctionPanel.Controls.Add(this.VirtualSerialPortPanel);
            this.UserFunctionPanel.Location = new System.Drawing.Point(12, 521);
            this.UserFunctionPanel.Name = "UserFunctionPanel";
            this.UserFunctionPanel.Size = new System.Drawing.Size(523, 367);
            this.UserFunctionPanel.TabIndex = 15;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label27.Location = new System.Drawing.Point(269, 232);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(59, 12);
            this.label27.TabIndex = 37;
            this.label27.Text = "设备密码:";
            // 
            // PasswordTextBox
            // 
            this.PasswordTextBox.Location = new System.Drawing.Point(371, 227);
            this.PasswordTextBox.MaxLength = 8;
            this.PasswordTextBox.Name = "PasswordTextBox";
            this.PasswordTextBox.Size = new System.Drawing.Size(126, 21);
            this.PasswordTextBox.TabIndex = 36;
            this.PasswordTextBox.Text = "abcdefg";
            // 
            // FrpServerCMDTextBox
            // 
            this.FrpServerCMDTextBox.Location = new System.Drawing.Point(371, 195);
            this.FrpServerCMDTextBox.MaxLength = 40;
            this.FrpServerCMDTextBox.Name = "FrpServerCMDTextBox";
            this.FrpServerCMDTextBox.Size = new System.Drawing.Size(126, 21);
            this.FrpServerCMDTextBox.TabIndex = 35;
            this.FrpServerCMDTextBox.Text = "<frp-token>";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label26.Location = new System.Drawing.Point(269, 198);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(71, 12);
            this.label26.TabIndex = 34;
            this.label26.Text = "服务器令牌:";
            // 
            // FrpServerDNStextBox
            // 
            this.FrpServerDNStextBox.Location = new System.Drawing.Point(371, 163);
            this.FrpServerDNStextBox.MaxLength = 40;
            this.FrpServerDNStextBox.Name = "FrpServerDNStextBox";
            this.FrpServerDNStextBox.Size = new System.Drawing.Size(126, 21);
            this.FrpServerDNStextBox.TabIndex = 33;
            this.FrpServerDNStextBox.Text = "www.dispatch-server.example";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label24.Location = new System.Drawing.Point(269, 164);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(71, 12);
            this.label24.TabIndex = 32;
            this.label24.Text = "服务器域名:";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label25.Location = new System.Drawing.Point(269, 130);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(59, 12);
            this.label25.TabIndex = 30;
            this.label25.Text = "服务器IP:";
            // 
            // FrpServerIpTextBox
            // 
            this.FrpServerIpTextBox.Location = new System.Drawing.Point(371, 125);
            this.FrpServerIpTextBox.Name = "FrpServerIpTextBox";
            this.FrpServerIpTextBox.Size = new System.Drawing.Size(129, 27);
            this.FrpServerIpTextBox.TabIndex = 31;
            this.FrpServerIpTextBox.textBoxType = ObteLio.控件.IPTextBox.IPTextBox.TextBoxType.IP;
            // 
            // VPNPanel
            // 
            this.VPNPanel.Controls.Add(this.IfVPNCheckBox);
            this.VPNPanel.Controls.Add(this.label38);
            this.VPNPanel.Controls.Add(this.label37);
            this.VPNPanel.Controls.Add(this.EndIpIpTextBox);
            this.VPNPanel.Controls.Add(this.VPNGateIpTextBox);
            this.VPNPanel.Controls.Add(this.VPNMaskIpTextBox);
            this.VPNPanel.Controls.Add(this.StartIpIpTextBox);
            this.VPNPanel.Controls.Add(this.label34);
            this.VPNPanel.Controls.Add(this.label35);
            this.VPNPanel.Controls.Add(this.label36);
            this.VPNPanel.Controls.Add(this.label33);
            this.VPNPanel.Location = new System.Drawing.Point(3, 3);
            this.VPNPanel.Name = "VPNPanel";
            this.VPNPanel.Size = new System.Drawing.Size(247, 361);
            this.VPNPanel.TabIndex = 5;
            // 
            // IfVPNCheckBox
            // 
            this.IfVPNCheckBox.AutoSize = true;
            this.IfVPNCheckBox.Checked = true;
            this.IfVPNCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.IfVPNCheckBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.IfVPNCheckBox.Location = new System.Drawing.Point(20, 85);
            this.IfVPNCheckBox.Name = "IfVPNCheckBox";
            this.IfVPNCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.IfVPNCheckBox.Size = new System.Drawing.Size(90, 16);
            this.IfVPNCheckBox.TabIndex = 39;
            this.IfVPNCheckBox.Text = "启用VPN功能";
            this.IfVPNCheckBox.UseVisualStyleBackColor = true;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(222, 204);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(11, 12);
            this.label38.TabIndex = 31;
            this.label38.Text = "~";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(79, 231);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(11, 12);
            this.label37.TabIndex = 30;
            this.label37.Text = "~";
            // 
            // EndIpIpTextBox
            // 
            this.EndIpIpTextBox.Location = new System.Drawing.Point(94, 220);
            this.EndIpIpTextBox.Name = "EndIpIpTextBox";
            this.EndIpIpTextBox.Size = new System.Drawing.Size(129, 27);
            this.EndIpIpTextBox.TabIndex = 29;
            this.EndIpIpTextBox.textBoxType = ObteLio.控件.IPTextBox.IPTextBox.TextBoxType.IP;
            // 
            // VPNGateIpTextBox
            // 
            this.VPNGateIpTextBox.Location = new System.Drawing.Point(94, 121);
            this.VPNGateIpTextBox.Name = "VPNGateIpTextBox";
            this.VPNGateIpTextBox.Size = new System.Drawing.Size(129, 27);
            this.VPNGateIpTextBox.TabIndex = 28;
            this.VPNGateIpTextBox.textBoxType = ObteLio.控件.IPTextBox.IPTextBox.TextBoxType.IP;
            // 
            // VPNMaskIpTextBox
            // 
            this.VPNMaskIpTextBox.Location = new System.Drawing.Point(94, 157);
            this.VPNMaskIpTextBox.Name = "VPNMaskIpTextBox";
            this.VPNMaskIpTextBox.Size = new System.Drawing.Size(129, 27);
            this.VPNMaskIpTextBox.TabIndex = 26;
            this.VPNMaskIpTextBox.textBoxType = ObteLio.控件.IPTextBox.IPTextBox.TextBoxType.Mask;
            // 
            // StartIpIpTextBox
            // 
            this.StartIpIpTextBox.Location = new System.Drawing.Point(94, 193);
            this.StartIpIpTextBox.Name = "StartIpIpTextBox";
            this.StartIpIpTextBox.Size = new System.Drawing.Size(129, 27);
            this.StartIpIpTextBox.TabIndex = 24;
            this.StartIpIpTextBox.textBoxType = ObteLio.控件.IPTextBox.IPTextBox.TextBoxType.IP;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label34.Location = new System.Drawing.Point(20, 199);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(53, 12);
            this.label34.TabIndex = 23;
            this.label34.Text = "IP 网段:";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label35.Location = new System.Drawing.Point(20, 127);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(35, 12);
            this.label35.TabIndex = 27;
            this.label35.Text = "网关:";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label36.Location = new System.Drawing.Point(20, 163);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(59, 12);
            this.label36.TabIndex = 25;
            this.label36.Text = "子网掩码:";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label33.Location = new System.Drawing.Point(39, 25);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(49, 24);
            this.label33.TabIndex = 2;
            this.label33.Text = "VPN";
            // 
            // VirtualSerialPortPanel
            // 
            this.VirtualSerialPortPanel.Controls.Add(this.IfVirtualSerialPortCheckBox);
            this.VirtualSerialPortPanel.Controls.Add(this.SerialNoComboBox);
            this.VirtualSerialPortPanel.Controls.Add(this.label32);
            this.VirtualSerialPortPanel.Controls.Add(this.StopBitComboBox);
            this.VirtualSerialPortPanel.Controls.Add(this.CheckBitComboBox);
            this.VirtualSerialPortPanel.Controls.Add(this.DataBitComboBox);
            this.VirtualSerialPortPanel.Controls.Add(this.BaudRateComboBox);
            this.VirtualSerialPortPanel.Controls.Add(this.label28);
            this.VirtualSerialPortPanel.Controls.Add(this.label29);
            this.VirtualSerialPortPanel.Controls.Add(this.label30);
            this.VirtualSerialPortPanel.Controls.Add(this.label31);
            this.VirtualSerialPortPanel.Controls.Add(this.label23);
            this.VirtualSerialPortPanel.Location = new System.Drawing.Point(3, 3);
            this.VirtualSerialPortPanel.Name = "VirtualSerialPortPanel";
            this.VirtualSerialPortPanel.Size = new System.Drawing.Size(247, 361);
            this.VirtualSerialPortPanel.TabIndex = 4;
            // 
            // IfVirtualSerialPortCheckBox
            // 
            this.IfVirtualSerialPortCheckBox.AutoSize = true;
            this.IfVirtualSerialPortCheckBox.Checked = true;
            this.IfVirtualSerialPortCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.IfVirtualSerialPortCheckBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.IfVirtualSerialPortCheckBox.Location = new System.Drawing.Point(20, 85);
            this.IfVirtualSerialPortCheckBox.Name = "IfVirtualSerialPortCheckBox";
            this.IfVirtualSerialPortCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.IfVirtualSerialPortCheckBox.Size = new System.Drawing.Size(96, 16);
            this.IfVirtualSerialPortCheckBox.TabIndex = 41;
            this.IfVirtualSerialPortCheckBox.Text = "启用虚拟串口";
            this.IfVirtualSerialPortCheckBox.UseVisualStyleBackColor = true;
            // 
            // SerialNoComboBox
            // 
            this.SerialNoComboBox.FormattingEnabled = true;
            this.SerialNoComboBox.Items.AddRange(new object[] {
            "ttyS0",
            "ttyS1"});
            this.SerialNoComboBox.Location = new System.Drawing.Point(101, 125);
            this.SerialNoComboBox.Name = "SerialNoComboBox";
            this.SerialNoComboBox.Size = new System.Drawing.Size(86, 20);
            this.SerialNoComboBox.TabIndex = 40;
            this.SerialNoComboBox.Text = "ttyS1";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label32.Location = new System.Drawing.Point(20, 127);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(41, 12);
            this.label32.TabIndex = 39;
            this.label32.Text = "串口号";
            // 
            // StopBitComboBox
            // 
            this.StopBitComboBox.FormattingEnabled = true;
            this.StopBitComboBox.Items.AddRange(new object[] {
            "1",
            "1.5",
            "2"});
            this.StopBitComboBox.Location = new System.Drawing.Point(102, 240);
            this.StopBitComboBox.Name = "StopBitComboBox";
            this.StopBitComboBox.Size = new System.Drawing.Size(86, 20);
            this.StopBitComboBox.TabIndex = 37;
            this.StopBitComboBox.Text = "1";
            // 
            // CheckBitComboBox
            // 
            this.CheckBitComboBox.FormattingEnabled = true;
            this.CheckBitComboBox.Items.AddRange(new object[] {
            "NONE",
            "ODD",
            "EVEN"});
            this.CheckBitComboBox.Location = new System.Drawing.Point(102, 214);
            this.CheckBitComboBox.Name = "CheckBitComboBox";
            this.CheckBitComboBox.Size = new System.Drawing.Size(86, 20);
            this.CheckBitComboBox.TabIndex = 36;
            this.CheckBitComboBox.Text = "EVEN";
            // 
            // DataBitComboBox
            // 
            this.DataBitComboBox.FormattingEnabled = true;
            this.DataBitComboBox.Items.AddRange(new object[] {
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.DataBitComboBox.Location = new System.Drawing.Point(102, 190);
            this.DataBitComboBox.Name = "DataBitComboBox";
            this.DataBitComboBox.Size = new System.Drawing.Size(86, 20);
            this.DataBitComboBox.TabIndex = 35;
            this.DataBitComboBox.Text = "8";
            // 
            // BaudRateComboBox
            // 
            this.BaudRateComboBox.FormattingEnabled = true;
            this.BaudRateComboBox.Items.AddRange(new object[] {
            "300",
            "600",
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "28800",
            "38400",
            "57600",
            "115200",
            "192000",
            "256000",
            "288000",
            "384000",
            "512000",
            "576000",
            "768000",
            "1000000",
            "1200000",
            "1500000",
            "2400000",
            "3000000"});
            this.BaudRateComboBox.Location = new System.Drawing.Point(102, 164);
            this.BaudRateComboBox.Name = "BaudRateComboBox";
            this.BaudRateComboBox.Size = new System.Drawing.Size(86, 20);
            this.BaudRateComboBox.TabIndex = 34;
            this.BaudRateComboBox.Text = "19200";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label28.Location = new System.Drawing.Point(20, 238);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(41, 12);
            this.label28.TabIndex = 33;
            this.label28.Text = "停止位";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label29.Location = new System.Drawing.Point(20, 215);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(41, 12);
            this.label29.TabIndex = 32;
            this.label29.Text = "校验位";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label30.Location = new System.Drawing.Point(20, 188);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(41, 12);
            this.label30.TabIndex = 31;
            this.label30.Text = "数据位";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label31.Location = new System.Drawing.Point(20, 164);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(41, 12);
            this.label31.TabIndex = 30;
            this.label31.Text = "波特率";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label23.Location = new System.Drawing.Point(38, 25);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(86, 24);
            this.label23.TabIndex = 1;
            this.label23.Text = "虚拟串口";
            // 
            // Form_ABoxEthCfg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1760, 898);
            this.Controls.Add(this.MainPanel);
            this.Name = "Form_ABoxEthCfg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ABox配置";
            this.Load += new System.EventHandler(this.Form_ABoxEthCfg_Load);
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.XNetPanel.ResumeLayout(false);
            this.XNetPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UserNameListDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InternetComUpDown)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.SysToolPanel.ResumeLayout(false);
            this.InitPanel.ResumeLayout(false);
            this.InitPanel.PerformLayout();
            this.EnableConfigPanel.ResumeLayout(false);
            this.EnableConfigPanel.PerformLayout();
            this.WirelessPanel.ResumeLayout(false);
            this.WirelessPanel.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.StaModePanel.ResumeLayout(false);
            this.StaModePanel.PerformLayout();
            this.APModePanel.ResumeLayout(false);
            this.APModePanel.PerformLayout();
            this.InterfaceSetPanel.ResumeLayout(false);
            this.InterfaceSetPanel.PerformLayout();
            this.WANPanel.ResumeLayout(false);
            this.WANPanel.PerformLayout();
            this.LANPanel.ResumeLayout(false);
            this.LANPanel.PerformLayout();
            this.WorkModePanel.ResumeLayout(false);
            this.WorkModePanel.PerformLayout();
            this.panelW.ResumeLayout(false);
            this.panelW.PerformLayout();
            this.panelR3.ResumeLayout(false);
            this.panelR3.PerformLayout();
            this.panelR2.ResumeLayout(false);
            this.panelR2.PerformLayout();
            this.panelR1.ResumeLayout(false);
            this.panelR1.PerformLayout();
            this.UserFunctionPanel.ResumeLayout(false);
            this.UserFunctionPanel.PerformLayout();
            this.VPNPanel.ResumeLayout(false);
            this.VPNPanel.PerformLayout();
            this.VirtualSerialPortPanel.ResumeLayout(false);
            this.VirtualSerialPortPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.Panel XNetPanel;
        private System.Windows.Forms.Button OneClickSetBtn;
        private System.Windows.Forms.TextBox dphDNStextBox;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.DataGridView UserNameListDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserName;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.ComboBox SafeModeComboBox;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.NumericUpDown InternetComUpDown;
        private System.Windows.Forms.CheckBox IfRemoteCheckBox;
        private ObteLio.控件.IPTextBox.IPTextBox dispatchIpTextBox;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.TextBox Sf1PasswordTextBox;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Button addUserBtn_Sf3;
        private System.Windows.Forms.Button delUserBtn_Sf3;
        private System.Windows.Forms.TextBox RecverUserCmdTextBox_sf3;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.TextBox RecverUserNameTextBox_sf3;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button delUserBtn_sf2;
        private System.Windows.Forms.Button addUserBtn_Sf2;
        private System.Windows.Forms.TextBox RecverUserCmdTextBox_sf2;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.TextBox RecverUserNameTextBox_sf2;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Panel SysToolPanel;
        private System.Windows.Forms.Panel EnableConfigPanel;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Button EnableConfigButton;
        private System.Windows.Forms.Panel InitPanel;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Button ABoxInitButton;
        private System.Windows.Forms.Panel UserFunctionPanel;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox PasswordTextBox;
        private System.Windows.Forms.TextBox FrpServerCMDTextBox;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox FrpServerDNStextBox;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private ObteLio.控件.IPTextBox.IPTextBox FrpServerIpTextBox;
        private System.Windows.Forms.Panel VirtualSerialPortPanel;
        private System.Windows.Forms.ComboBox SerialNoComboBox;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.ComboBox StopBitComboBox;
        private System.Windows.Forms.ComboBox CheckBitComboBox;
        private System.Windows.Forms.ComboBox DataBitComboBox;
        private System.Windows.Forms.ComboBox BaudRateComboBox;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Panel VPNPanel;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label37;
        private ObteLio.控件.IPTextBox.IPTextBox EndIpIpTextBox;
        private ObteLio.控件.IPTextBox.IPTextBox VPNGateIpTextBox;
        private ObteLio.控件.IPTextBox.IPTextBox VPNMaskIpTextBox;
        private ObteLio.控件.IPTextBox.IPTextBox StartIpIpTextBox;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Panel WirelessPanel;
        private System.Windows.Forms.Panel StaModePanel;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox StaEncryptionComboBox;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox StaPasswordTextBox;
        private System.Windows.Forms.TextBox StaESSIDTextBox;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox StaChannelComboBox;
        private System.Windows.Forms.Panel APModePanel;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox APPasswordTextBox;
        private System.Windows.Forms.TextBox APESSIDTextBox;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label WirelessModeLabel;
        private System.Windows.Forms.CheckBox WirelessEnableCB;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Panel InterfaceSetPanel;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TreeView InterfaceTreeView;
        private System.Windows.Forms.Panel WANPanel;
        private ObteLio.控件.IPTextBox.IPTextBox WAN_GateTextBox;
        private ObteLio.控件.IPTextBox.IPTextBox WAN_MaskTextBox;
        private ObteLio.控件.IPTextBox.IPTextBox WAN_IpTextBox;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox WAN_DHCPComboBox;
        private System.Windows.Forms.Panel LANPanel;
        private ObteLio.控件.IPTextBox.IPTextBox LAN_MaskTextBox;
        private ObteLio.控件.IPTextBox.IPTextBox LAN_IpTextBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox LAN_DHCPComboBox;
        private System.Windows.Forms.Panel WorkModePanel;
        private System.Windows.Forms.Panel panelW;
        private System.Windows.Forms.Label labelW;
        private System.Windows.Forms.Panel panelR3;
        private System.Windows.Forms.Label labelR3;
        private System.Windows.Forms.Panel panelR2;
        private System.Windows.Forms.Label labelR2;
        private System.Windows.Forms.Panel panelR1;
        private System.Windows.Forms.Label labelR1;
        private System.Windows.Forms.RadioButton Wireless_RBtn;
        private System.Windows.Forms.RadioButton RJ45WAN_RBtn;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label TitleLabel;
        private System.Windows.Forms.TreeView MenuTreeView;
        private System.Windows.Forms.Button WriteBtn;
        private System.Windows.Forms.Button ReadBtn;
        private System.Windows.Forms.CheckBox IfVirtualSerialPortCheckBox;
        private System.Windows.Forms.CheckBox IfVPNCheckBox;
        private System.Windows.Forms.Button ReadIdBtn;
    }
}
