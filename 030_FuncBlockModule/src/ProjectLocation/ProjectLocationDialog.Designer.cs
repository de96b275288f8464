namespace ProjectLocation
{
    partial class ProjectLocationDialog
    {
        private static ProjectLocationDialog instance = null;

        private static ProjectDescriptors.ProjectDescriptor projectDescriptor;

        private static FuncBlockModule.Core.HeaderNS.Header header;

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

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.textBoxShow = new System.Windows.Forms.TextBox();
            this.labelShow = new System.Windows.Forms.Label();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.SuspendLayout();
            // 
            // textBoxShow
            // 
            this.textBoxShow.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxShow.Location = new System.Drawing.Point(7, 29);
            this.textBoxShow.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.textBoxShow.Multiline = true;
            this.textBoxShow.Name = "textBox_Show";
            this.textBoxShow.ReadOnly = true;
            this.textBoxShow.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxShow.Size = new System.Drawing.Size(400, 166);
            this.textBoxShow.TabIndex = 0;
            // 
            // labelShow
            // 
            this.labelShow.Location = new System.Drawing.Point(7, 8);
            this.labelShow.Margin = new System.Windows.Forms.Padding(2);
            this.labelShow.Name = "label_Show";
            this.labelShow.Size = new System.Drawing.Size(400, 18);
            this.labelShow.TabIndex = 1;
            this.labelShow.Text = "请在下列文本框中选择并复制';#'后面的数条指令中赋值到.link脚本的对应段";
            this.labelShow.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ProjectLocationDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(413, 243);
            this.Controls.Add(this.labelShow);
            this.Controls.Add(this.textBoxShow);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "ShowInfoForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "提示";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProjectLocationDialog_FormClosing);
            this.Load += new System.EventHandler(this.ProjectLocationDialog_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textBoxShow;
        private System.Windows.Forms.Label labelShow;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
    }
}
