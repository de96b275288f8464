namespace ObteLio
{
    partial class FormMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.文件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.新建ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.文件ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.打开ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.文件ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.关闭ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.退出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.配置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.指定设备IPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Find_TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.使用协议栈配置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.使用ModBusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_CfgSingle = new System.Windows.Forms.ToolStripMenuItem();
            this.COM_TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.路由表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.boxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LocalPC_TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.串口配置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.路由表配置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.以太网配置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.文件ToolStripMenuItem,
            this.配置ToolStripMenuItem,
            this.helpToolStripMenuItem});
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Name = "menuStrip1";
            // 
            // 文件ToolStripMenuItem
            // 
            this.文件ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.新建ToolStripMenuItem,
            this.打开ToolStripMenuItem,
            this.关闭ToolStripMenuItem,
            this.退出ToolStripMenuItem});
            this.文件ToolStripMenuItem.Name = "文件ToolStripMenuItem";
            resources.ApplyResources(this.文件ToolStripMenuItem, "文件ToolStripMenuItem");
            // 
            // 新建ToolStripMenuItem
            // 
            this.新建ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.文件ToolStripMenuItem1});
            this.新建ToolStripMenuItem.Name = "新建ToolStripMenuItem";
            resources.ApplyResources(this.新建ToolStripMenuItem, "新建ToolStripMenuItem");
            // 
            // 文件ToolStripMenuItem1
            // 
            this.文件ToolStripMenuItem1.Name = "文件ToolStripMenuItem1";
            resources.ApplyResources(this.文件ToolStripMenuItem1, "文件ToolStripMenuItem1");
            // 
            // 打开ToolStripMenuItem
            // 
            this.打开ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.文件ToolStripMenuItem2});
            this.打开ToolStripMenuItem.Name = "打开ToolStripMenuItem";
            resources.ApplyResources(this.打开ToolStripMenuItem, "打开ToolStripMenuItem");
            // 
            // 文件ToolStripMenuItem2
            // 
            this.文件ToolStripMenuItem2.Name = "文件ToolStripMenuItem2";
            resources.ApplyResources(this.文件ToolStripMenuItem2, "文件ToolStripMenuItem2");
            // 
            // 关闭ToolStripMenuItem
            // 
            this.关闭ToolStripMenuItem.Name = "关闭ToolStripMenuItem";
            resources.ApplyResources(this.关闭ToolStripMenuItem, "关闭ToolStripMenuItem");
            // 
            // 退出ToolStripMenuItem
            // 
            this.退出ToolStripMenuItem.Name = "退出ToolStripMenuItem";
            resources.ApplyResources(this.退出ToolStripMenuItem, "退出ToolStripMenuItem");
            this.退出ToolStripMenuItem.Click += new System.EventHandler(this.退出ToolStripMenuItem_Click);
            // 
            // 配置ToolStripMenuItem
            // 
            this.配置ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.指定设备IPToolStripMenuItem,
            this.Find_TSMI,
            this.TSMI_CfgSingle,
            this.LocalPC_TSMI});
            this.配置ToolStripMenuItem.Name = "配置ToolStripMenuItem";
            resources.ApplyResources(this.配置ToolStripMenuItem, "配置ToolStripMenuItem");
            // 
            // 指定设备IPToolStripMenuItem
            // 
            this.指定设备IPToolStripMenuItem.Name = "指定设备IPToolStripMenuItem";
            resources.ApplyResources(this.指定设备IPToolStripMenuItem, "指定设备IPToolStripMenuItem");
            this.指定设备IPToolStripMenuItem.Click += new System.EventHandler(this.指定设备IPToolStripMenuItem_Click);
            // 
            // Find_TSMI
            // 
            this.Find_TSMI.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.使用协议栈配置ToolStripMenuItem,
            this.使用ModBusToolStripMenuItem});
            this.Find_TSMI.Name = "Find_TSMI";
            resources.ApplyResources(this.Find_TSMI, "Find_TSMI");
            // 
            // 使用协议栈配置ToolStripMenuItem
            // 
            this.使用协议栈配置ToolStripMenuItem.Name = "使用协议栈配置ToolStripMenuItem";
            resources.ApplyResources(this.使用协议栈配置ToolStripMenuItem, "使用协议栈配置ToolStripMenuItem");
            this.使用协议栈配置ToolStripMenuItem.Click += new System.EventHandler(this.使用协议栈配置ToolStripMenuItem_Click);
            // 
            // 使用ModBusToolStripMenuItem
            // 
            this.使用ModBusToolStripMenuItem.Name = "使用ModBusToolStripMenuItem";
            resources.ApplyResources(this.使用ModBusToolStripMenuItem, "使用ModBusToolStripMenuItem");
            this.使用ModBusToolStripMenuItem.Click += new System.EventHandler(this.使用ModBusToolStripMenuItem_Click);
            // 
            // TSMI_CfgSingle
            // 
            this.TSMI_CfgSingle.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.COM_TSMI,
            this.路由表ToolStripMenuItem,
            this.toolStripMenuItem2,
            this.boxToolStripMenuItem});
            this.TSMI_CfgSingle.Name = "TSMI_CfgSingle";
            resources.ApplyResources(this.TSMI_CfgSingle, "TSMI_CfgSingle");
            // 
            // COM_TSMI
            // 
            this.COM_TSMI.Name = "COM_TSMI";
            resources.ApplyResources(this.COM_TSMI, "COM_TSMI");
            this.COM_TSMI.Click += new System.EventHandler(this.COM_TSMI_Click);
            // 
            // 路由表ToolStripMenuItem
            // 
            this.路由表ToolStripMenuItem.Name = "路由表ToolStripMenuItem";
            resources.ApplyResources(this.路由表ToolStripMenuItem, "路由表ToolStripMenuItem");
            this.路由表ToolStripMenuItem.Click += new System.EventHandler(this.路由表ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            this.toolStripMenuItem2.Click += new System.EventHandler(this.以太网口toolStripMenuItem2_Click);
            // 
            // boxToolStripMenuItem
            // 
            this.boxToolStripMenuItem.Name = "boxToolStripMenuItem";
            resources.ApplyResources(this.boxToolStripMenuItem, "boxToolStripMenuItem");
            this.boxToolStripMenuItem.Click += new System.EventHandler(this.boxToolStripMenuItem_Click);
            // 
            // LocalPC_TSMI
            // 
            this.LocalPC_TSMI.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.串口配置ToolStripMenuItem,
            this.路由表配置ToolStripMenuItem,
            this.以太网配置ToolStripMenuItem});
            this.LocalPC_TSMI.Name = "LocalPC_TSMI";
            resources.ApplyResources(this.LocalPC_TSMI, "LocalPC_TSMI");
            this.LocalPC_TSMI.Click += new System.EventHandler(this.LocalPC_TSMI_Click);
            // 
            // 串口配置ToolStripMenuItem
            // 
            this.串口配置ToolStripMenuItem.Name = "串口配置ToolStripMenuItem";
            resources.ApplyResources(this.串口配置ToolStripMenuItem, "串口配置ToolStripMenuItem");
            this.串口配置ToolStripMenuItem.Click += new System.EventHandler(this.串口配置ToolStripMenuItem_Click);
            // 
            // 路由表配置ToolStripMenuItem
            // 
            this.路由表配置ToolStripMenuItem.Name = "路由表配置ToolStripMenuItem";
            resources.ApplyResources(this.路由表配置ToolStripMenuItem, "路由表配置ToolStripMenuItem");
            this.路由表配置ToolStripMenuItem.Click += new System.EventHandler(this.路由表配置ToolStripMenuItem_Click);
            // 
            // 以太网配置ToolStripMenuItem
            // 
            this.以太网配置ToolStripMenuItem.Name = "以太网配置ToolStripMenuItem";
            resources.ApplyResources(this.以太网配置ToolStripMenuItem, "以太网配置ToolStripMenuItem");
            this.以太网配置ToolStripMenuItem.Click += new System.EventHandler(this.以太网配置ToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            resources.ApplyResources(this.helpToolStripMenuItem, "helpToolStripMenuItem");
            this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
            // 
            // FormMain
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.menuStrip1);
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Resize += new System.EventHandler(this.frmMain_Resize);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 文件ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 新建ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 打开ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 关闭ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 退出ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 文件ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 文件ToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem 配置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem TSMI_CfgSingle;
        private System.Windows.Forms.ToolStripMenuItem COM_TSMI;
        private System.Windows.Forms.ToolStripMenuItem LocalPC_TSMI;
        private System.Windows.Forms.ToolStripMenuItem Find_TSMI;
        private System.Windows.Forms.ToolStripMenuItem 路由表ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 串口配置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 路由表配置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 使用协议栈配置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 使用ModBusToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem 以太网配置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 指定设备IPToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem boxToolStripMenuItem;
    }
}
