namespace FuncBlockTreeDialogs
{
    partial class FuncBlockTreeForm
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

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonModify = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.panelNote = new System.Windows.Forms.Panel();
            this.labelNote = new System.Windows.Forms.Label();
            this.pictureBoxTip = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.buttonUndo = new System.Windows.Forms.Button();
            this.buttonRestore = new System.Windows.Forms.Button();
            this.treeViewAttachments = new System.Windows.Forms.TreeView();
            this.panelNote.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTip)).BeginInit();
            this.tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonModify
            // 
            this.buttonModify.Location = new System.Drawing.Point(3, 3);
            this.buttonModify.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.buttonModify.Name = "textBox_Strings";
            this.buttonModify.Size = new System.Drawing.Size(190, 28);
            this.buttonModify.TabIndex = 0;
            this.buttonModify.Text = "修改";
            this.buttonModify.UseVisualStyleBackColor = true;
            this.buttonModify.Click += new System.EventHandler(this.buttonModify_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.Location = new System.Drawing.Point(291, 3);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.buttonCancel.Name = "button_Cancel";
            this.buttonCancel.Size = new System.Drawing.Size(190, 28);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "取消";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // panelNote
            // 
            this.tableLayoutPanel.SetColumnSpan(this.panelNote, 2);
            this.panelNote.Controls.Add(this.labelNote);
            this.panelNote.Controls.Add(this.pictureBoxTip);
            this.panelNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelNote.Location = new System.Drawing.Point(2, 223);
            this.panelNote.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.panelNote.Name = "panel_Note";
            this.panelNote.Size = new System.Drawing.Size(484, 100);
            this.panelNote.TabIndex = 4;
            // 
            // labelNote
            // 
            this.labelNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNote.Location = new System.Drawing.Point(20, 0);
            this.labelNote.Name = "label_Note";
            this.labelNote.Size = new System.Drawing.Size(464, 100);
            this.labelNote.TabIndex = 1;
            this.labelNote.Text = "请先在左侧选择一项链接文件";
            this.labelNote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBoxTip
            // 
            this.pictureBoxTip.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBoxTip.Image = global::FuncBlockModule.Properties.Resources.Info16;
            this.pictureBoxTip.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxTip.Name = "pictureBox_Tip";
            this.pictureBoxTip.Size = new System.Drawing.Size(20, 100);
            this.pictureBoxTip.TabIndex = 0;
            this.pictureBoxTip.TabStop = false;
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 2;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel.Controls.Add(this.buttonUndo, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.buttonRestore, 1, 2);
            this.tableLayoutPanel.Controls.Add(this.treeViewAttachments, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.panelNote, 0, 1);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 3;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 102F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(488, 360);
            this.tableLayoutPanel.TabIndex = 0;
            // 
            // buttonUndo
            // 
            this.buttonUndo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonUndo.Location = new System.Drawing.Point(3, 328);
            this.buttonUndo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonUndo.Name = "button_Undo";
            this.buttonUndo.Size = new System.Drawing.Size(238, 30);
            this.buttonUndo.TabIndex = 5;
            this.buttonUndo.Text = "撤销";
            this.buttonUndo.UseVisualStyleBackColor = true;
            // 
            // buttonRestore
            // 
            this.buttonRestore.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRestore.Location = new System.Drawing.Point(247, 328);
            this.buttonRestore.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonRestore.Name = "button_Restore";
            this.buttonRestore.Size = new System.Drawing.Size(238, 30);
            this.buttonRestore.TabIndex = 6;
            this.buttonRestore.Text = "重做";
            this.buttonRestore.UseVisualStyleBackColor = true;
            // 
            // treeViewAttachments
            // 
            this.tableLayoutPanel.SetColumnSpan(this.treeViewAttachments, 2);
            this.treeViewAttachments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewAttachments.Location = new System.Drawing.Point(3, 3);
            this.treeViewAttachments.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.treeViewAttachments.Name = "treeView_Attachments";
            this.treeViewAttachments.Size = new System.Drawing.Size(482, 218);
            this.treeViewAttachments.TabIndex = 7;
            this.treeViewAttachments.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeViewAttachments_NodeMouseClick);
            // 
            // FuncBlockTreeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(488, 360);
            this.Controls.Add(this.tableLayoutPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "AttachmentsForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "附属文件";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FuncBlockTreeForm_FormClosing);
            this.Load += new System.EventHandler(this.FuncBlockTreeForm_Load);
            this.panelNote.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTip)).EndInit();
            this.tableLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Collections.Generic.List<System.Windows.Forms.Form> openedForms;
        private int selectedIndex;
        private CCompiler.Base.ParameterInfoLst parameterInfoList;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private System.Windows.Forms.Button buttonModify;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Panel panelNote;
        private System.Windows.Forms.Label labelNote;
        private System.Windows.Forms.PictureBox pictureBoxTip;
        private System.Windows.Forms.Button buttonUndo;
        private System.Windows.Forms.Button buttonRestore;
        private System.Windows.Forms.TreeView treeViewAttachments;
    }
}
