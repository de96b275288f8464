using Support;
using Support.Common;
using System;
using System.Collections.Generic;
using Support.InstInfoNS;
using WeifenLuo.WinFormsUI.Docking;

namespace FreeMonitor
{
	partial class FreeMonitoringForm
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (!(components is null))
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows 窗体设计器生成的代码

		/// <summary>
		/// 设计器支持所需的方法 - 不要修改
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FreeMonitoringForm));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.getCommentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.doNotAutoGetCommentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ifEmptyAutoGetCommentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alwaysGetCommentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.startOnlineBtn = new System.Windows.Forms.ToolStripButton();
            this.stopOnlineBtn = new System.Windows.Forms.ToolStripButton();
            this.changeHideStyleBtn = new System.Windows.Forms.ToolStripButton();
            this.isAllVisibleBtn = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.changeExpressToDecimalToolStripMenuItem = new System.Windows.Forms.ToolStripButton();
            this.changeExpressToHexToolStripMenuItem = new System.Windows.Forms.ToolStripButton();
            this.changeExpressToOctalToolStripMenuItem = new System.Windows.Forms.ToolStripButton();
            this.changeExpressToBinaryToolStripMenuItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.panel2 = new System.Windows.Forms.Panel();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripSeparator1,
            this.startOnlineBtn,
            this.stopOnlineBtn,
            this.changeHideStyleBtn,
            this.isAllVisibleBtn,
            this.toolStripSeparator2,
            this.changeExpressToDecimalToolStripMenuItem,
            this.changeExpressToHexToolStripMenuItem,
            this.changeExpressToOctalToolStripMenuItem,
            this.changeExpressToBinaryToolStripMenuItem,
            this.toolStripSeparator3});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(381, 25);
            this.toolStrip1.TabIndex = 2;
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.getCommentToolStripMenuItem});
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(60, 22);
            this.toolStripButton1.Text = "Setting";
            // 
            // getCommentToolStripMenuItem
            // 
            this.getCommentToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.doNotAutoGetCommentToolStripMenuItem,
            this.ifEmptyAutoGetCommentToolStripMenuItem,
            this.alwaysGetCommentToolStripMenuItem});
            this.getCommentToolStripMenuItem.Name = "getCommentToolStripMenuItem";
            this.getCommentToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.getCommentToolStripMenuItem.Text = "Auto get comment";
            // 
            // doNotAutoGetCommentToolStripMenuItem
            // 
            this.doNotAutoGetCommentToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.doNotAutoGetCommentToolStripMenuItem.Name = "doNotAutoGetCommentToolStripMenuItem";
            this.doNotAutoGetCommentToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.doNotAutoGetCommentToolStripMenuItem.Text = "Do nothing";
            this.doNotAutoGetCommentToolStripMenuItem.Click += new System.EventHandler(this.doNotAutoGetCommentToolStripMenuItem_Click);
            // 
            // ifEmptyAutoGetCommentToolStripMenuItem
            // 
            this.ifEmptyAutoGetCommentToolStripMenuItem.Name = "ifEmptyAutoGetCommentToolStripMenuItem";
            this.ifEmptyAutoGetCommentToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.ifEmptyAutoGetCommentToolStripMenuItem.Text = "When it is empy";
            this.ifEmptyAutoGetCommentToolStripMenuItem.Click += new System.EventHandler(this.ifEmptyAutoGetCommentToolStripMenuItem_Click);
            // 
            // alwaysGetCommentToolStripMenuItem
            // 
            this.alwaysGetCommentToolStripMenuItem.Name = "alwaysGetCommentToolStripMenuItem";
            this.alwaysGetCommentToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.alwaysGetCommentToolStripMenuItem.Text = "Always";
            this.alwaysGetCommentToolStripMenuItem.Click += new System.EventHandler(this.alwaysGetCommentToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // startOnlineBtn
            // 
            this.startOnlineBtn.Image = ((System.Drawing.Image)(resources.GetObject("startOnlineBtn.Image")));
            this.startOnlineBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.startOnlineBtn.Name = "startOnlineBtn";
            this.startOnlineBtn.Size = new System.Drawing.Size(73, 22);
            this.startOnlineBtn.Text = "Start";
            this.startOnlineBtn.Click += new System.EventHandler(this.startOnlineBtn_Click);
            // 
            // stopOnlineBtn
            // 
            this.stopOnlineBtn.Image = ((System.Drawing.Image)(resources.GetObject("stopOnlineBtn.Image")));
            this.stopOnlineBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.stopOnlineBtn.Name = "stopOnlineBtn";
            this.stopOnlineBtn.Size = new System.Drawing.Size(70, 22);
            this.stopOnlineBtn.Text = "Stop";
            this.stopOnlineBtn.Click += new System.EventHandler(this.stopOnlineBtn_Click);
            // 
            // changeHideStyleBtn
            // 
            this.changeHideStyleBtn.Image = ((System.Drawing.Image)(resources.GetObject("changeHideStyleBtn.Image")));
            this.changeHideStyleBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.changeHideStyleBtn.Name = "changeHideStyleBtn";
            this.changeHideStyleBtn.Size = new System.Drawing.Size(116, 22);
            this.changeHideStyleBtn.Text = "Change hide style";
            this.changeHideStyleBtn.Click += new System.EventHandler(this.changeHideStyleBtn_Click);
            // 
            // isAllVisibleBtn
            // 
            this.isAllVisibleBtn.Image = ((System.Drawing.Image)(resources.GetObject("isAllVisibleBtn.Image")));
            this.isAllVisibleBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.isAllVisibleBtn.Name = "isAllVisibleBtn";
            this.isAllVisibleBtn.Size = new System.Drawing.Size(62, 22);
            this.isAllVisibleBtn.Text = "Show";
            this.isAllVisibleBtn.Click += new System.EventHandler(this.isAllVisibleBtn_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // changeExpressToDecimalToolStripMenuItem
            // 
            this.changeExpressToDecimalToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("changeExpressToDecimalToolStripMenuItem.Image")));
            this.changeExpressToDecimalToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.changeExpressToDecimalToolStripMenuItem.Name = "changeExpressToDecimalToolStripMenuItem";
            this.changeExpressToDecimalToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.changeExpressToDecimalToolStripMenuItem.Text = "Express to decimal";
            this.changeExpressToDecimalToolStripMenuItem.Click += new System.EventHandler(this.changeExpressToDecimalToolStripMenuItem_Click);
            // 
            // changeExpressToHexToolStripMenuItem
            // 
            this.changeExpressToHexToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("changeExpressToHexToolStripMenuItem.Image")));
            this.changeExpressToHexToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.changeExpressToHexToolStripMenuItem.Name = "changeExpressToHexToolStripMenuItem";
            this.changeExpressToHexToolStripMenuItem.Size = new System.Drawing.Size(101, 22);
            this.changeExpressToHexToolStripMenuItem.Text = "Express to hex";
            this.changeExpressToHexToolStripMenuItem.Click += new System.EventHandler(this.changeExpressToHexToolStripMenuItem_Click);
            // 
            // changeExpressToOctalToolStripMenuItem
            // 
            this.changeExpressToOctalToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("changeExpressToOctalToolStripMenuItem.Image")));
            this.changeExpressToOctalToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.changeExpressToOctalToolStripMenuItem.Name = "changeExpressToOctalToolStripMenuItem";
            this.changeExpressToOctalToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.changeExpressToOctalToolStripMenuItem.Text = "Express octal";
            this.changeExpressToOctalToolStripMenuItem.Click += new System.EventHandler(this.changeExpressToOctalToolStripMenuItem_Click);
            // 
            // changeExpressToBinaryToolStripMenuItem
            // 
            this.changeExpressToBinaryToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("changeExpressToBinaryToolStripMenuItem.Image")));
            this.changeExpressToBinaryToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.changeExpressToBinaryToolStripMenuItem.Name = "changeExpressToBinaryToolStripMenuItem";
            this.changeExpressToBinaryToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.changeExpressToBinaryToolStripMenuItem.Text = "Express to binary";
            this.changeExpressToBinaryToolStripMenuItem.Click += new System.EventHandler(this.changeExpressToBinaryToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 25);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(381, 157);
            this.panel2.TabIndex = 3;
            // 
            // FreeMonitoringForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(381, 182);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.toolStrip1);
            this.HideOnClose = true;
            this.Name = "FreeMonitoringForm";
            this.Resize += new System.EventHandler(this.FreeMonitoringForm_Resize);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripDropDownButton toolStripButton1;
		private System.Windows.Forms.ToolStripMenuItem getCommentToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem doNotAutoGetCommentToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem ifEmptyAutoGetCommentToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem alwaysGetCommentToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton startOnlineBtn;
		private System.Windows.Forms.ToolStripButton stopOnlineBtn;
		private System.Windows.Forms.ToolStripButton changeHideStyleBtn;
		private System.Windows.Forms.ToolStripButton isAllVisibleBtn;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripButton changeExpressToDecimalToolStripMenuItem;
		private System.Windows.Forms.ToolStripButton changeExpressToHexToolStripMenuItem;
		private System.Windows.Forms.ToolStripButton changeExpressToOctalToolStripMenuItem;
		private System.Windows.Forms.ToolStripButton changeExpressToBinaryToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.Panel panel2;
	}
}
