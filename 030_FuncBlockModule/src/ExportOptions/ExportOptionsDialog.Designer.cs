using System;

namespace ExportOptions
{
    partial class ExportOptionsDialog
    {
        private static string lastSelectedPath = string.Empty;

        public string OutputPath;

        public bool OverwriteExisting;

        private bool isSaveAs;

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
            this.groupBoxDescription = new System.Windows.Forms.GroupBox();
            this.labelModifiedTime = new System.Windows.Forms.Label();
            this.dateTimePickerPublish = new System.Windows.Forms.DateTimePicker();
            this.textBoxCorver = new System.Windows.Forms.TextBox();
            this.labelCorver = new System.Windows.Forms.Label();
            this.textBoxPublish = new System.Windows.Forms.TextBox();
            this.labelPublish = new System.Windows.Forms.Label();
            this.textBoxAuthor = new System.Windows.Forms.TextBox();
            this.labelAuthor = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.labelName = new System.Windows.Forms.Label();
            this.groupBoxSave = new System.Windows.Forms.GroupBox();
            this.radioButtonSave = new System.Windows.Forms.RadioButton();
            this.radioButtonSaveAs = new System.Windows.Forms.RadioButton();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.button_Ok.SuspendLayout();
            this.button_Cancel.SuspendLayout();
            this.groupBoxDescription.SuspendLayout();
            this.groupBoxSave.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_Ok
            // 
            this.button_Ok.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)
            | System.Windows.Forms.AnchorStyles.Bottom)));
            this.button_Ok.Enabled = false;
            this.button_Ok.Location = new System.Drawing.Point(193, 203);
            this.button_Ok.Name = "button_Ok";
            this.button_Ok.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.Location = new System.Drawing.Point(278, 203);
            this.button_Cancel.Name = "button_Cancel";
            // 
            // groupBoxDescription
            // 
            this.groupBoxDescription.Controls.Add(this.labelModifiedTime);
            this.groupBoxDescription.Controls.Add(this.dateTimePickerPublish);
            this.groupBoxDescription.Controls.Add(this.textBoxCorver);
            this.groupBoxDescription.Controls.Add(this.labelCorver);
            this.groupBoxDescription.Controls.Add(this.textBoxPublish);
            this.groupBoxDescription.Controls.Add(this.labelPublish);
            this.groupBoxDescription.Controls.Add(this.textBoxAuthor);
            this.groupBoxDescription.Controls.Add(this.labelAuthor);
            this.groupBoxDescription.Controls.Add(this.textBoxName);
            this.groupBoxDescription.Controls.Add(this.labelName);
            this.groupBoxDescription.Location = new System.Drawing.Point(8, 85);
            this.groupBoxDescription.Name = "groupBox_Description";
            this.groupBoxDescription.Size = new System.Drawing.Size(347, 114);
            this.groupBoxDescription.TabIndex = 0;
            this.groupBoxDescription.TabStop = false;
            this.groupBoxDescription.Text = "描述";
            // 
            // labelModifiedTime
            // 
            this.labelModifiedTime.Location = new System.Drawing.Point(229, 83);
            this.labelModifiedTime.Name = "label_ModifiedTime";
            this.labelModifiedTime.Size = new System.Drawing.Size(110, 23);
            this.labelModifiedTime.TabIndex = 9;
            this.labelModifiedTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dateTimePickerPublish
            // 
            this.dateTimePickerPublish.Location = new System.Drawing.Point(69, 58);
            this.dateTimePickerPublish.Name = "dateTimePicker_Publish";
            this.dateTimePickerPublish.Size = new System.Drawing.Size(128, 23);
            this.dateTimePickerPublish.TabIndex = 7;
            // 
            // textBoxCorver
            // 
            this.textBoxCorver.Location = new System.Drawing.Point(229, 56);
            this.textBoxCorver.Name = "textBox_Corver";
            this.textBoxCorver.Size = new System.Drawing.Size(110, 23);
            this.textBoxCorver.TabIndex = 6;
            // 
            // labelCorver
            // 
            this.labelCorver.Location = new System.Drawing.Point(203, 56);
            this.labelCorver.Name = "label_Corver";
            this.labelCorver.Size = new System.Drawing.Size(25, 23);
            this.labelCorver.TabIndex = 8;
            this.labelCorver.Text = "vallevex";
            this.labelCorver.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxPublish
            // 
            this.textBoxPublish.Location = new System.Drawing.Point(34, 58);
            this.textBoxPublish.Name = "textBox_Publish";
            this.textBoxPublish.ReadOnly = true;
            this.textBoxPublish.Size = new System.Drawing.Size(35, 23);
            this.textBoxPublish.TabIndex = 5;
            // 
            // labelPublish
            // 
            this.labelPublish.Location = new System.Drawing.Point(8, 58);
            this.labelPublish.Name = "label_Publish";
            this.labelPublish.Size = new System.Drawing.Size(25, 23);
            this.labelPublish.TabIndex = 4;
            this.labelPublish.Text = "66";
            this.labelPublish.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxAuthor
            // 
            this.textBoxAuthor.Location = new System.Drawing.Point(229, 29);
            this.textBoxAuthor.Name = "textBox_Author";
            this.textBoxAuthor.Size = new System.Drawing.Size(110, 23);
            this.textBoxAuthor.TabIndex = 3;
            // 
            // labelAuthor
            // 
            this.labelAuthor.Location = new System.Drawing.Point(188, 29);
            this.labelAuthor.Name = "label_Author";
            this.labelAuthor.Size = new System.Drawing.Size(40, 23);
            this.labelAuthor.TabIndex = 2;
            this.labelAuthor.Text = "开发者";
            this.labelAuthor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(69, 29);
            this.textBoxName.Name = "textBox_Name";
            this.textBoxName.ReadOnly = true;
            this.textBoxName.Size = new System.Drawing.Size(128, 23);
            this.textBoxName.TabIndex = 1;
            // 
            // labelName
            // 
            this.labelName.Location = new System.Drawing.Point(8, 29);
            this.labelName.Name = "label_Name";
            this.labelName.Size = new System.Drawing.Size(55, 23);
            this.labelName.TabIndex = 0;
            this.labelName.Text = "函数名称";
            this.labelName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBoxSave
            // 
            this.groupBoxSave.Controls.Add(this.radioButtonSave);
            this.groupBoxSave.Controls.Add(this.radioButtonSaveAs);
            this.groupBoxSave.Location = new System.Drawing.Point(8, 10);
            this.groupBoxSave.Name = "GroupBox_Save";
            this.groupBoxSave.Size = new System.Drawing.Size(347, 54);
            this.groupBoxSave.TabIndex = 1;
            this.groupBoxSave.TabStop = false;
            this.groupBoxSave.Text = "保存方式";
            // 
            // radioButtonSave
            // 
            this.radioButtonSave.Checked = true;
            this.radioButtonSave.Location = new System.Drawing.Point(9, 22);
            this.radioButtonSave.Name = "radioButton_Save";
            this.radioButtonSave.Size = new System.Drawing.Size(95, 20);
            this.radioButtonSave.TabIndex = 0;
            this.radioButtonSave.TabStop = true;
            this.radioButtonSave.Text = "保存(&S)";
            this.radioButtonSave.UseVisualStyleBackColor = true;
            // 
            // radioButtonSaveAs
            // 
            this.radioButtonSaveAs.Location = new System.Drawing.Point(136, 22);
            this.radioButtonSaveAs.Name = "radioButton_SaveAs";
            this.radioButtonSaveAs.Size = new System.Drawing.Size(92, 20);
            this.radioButtonSaveAs.TabIndex = 1;
            this.radioButtonSaveAs.Text = "另存为(&A)";
            this.radioButtonSaveAs.UseVisualStyleBackColor = true;
            // 
            // folderBrowserDialog
            // 
            this.folderBrowserDialog.ShowNewFolderButton = false;
            // 
            // ExportOptionsDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(363, 234);
            this.Controls.Add(this.groupBoxSave);
            this.Controls.Add(this.groupBoxDescription);
            this.Name = "SaveDialog";
            this.Text = "保存";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ExportOptionsDialog_FormClosing);
            this.Controls.SetChildIndex(this.groupBoxDescription, 0);
            this.Controls.SetChildIndex(this.groupBoxSave, 0);
            this.Controls.SetChildIndex(this.button_Ok, 0);
            this.Controls.SetChildIndex(this.button_Cancel, 0);
            this.button_Ok.ResumeLayout(false);
            this.button_Cancel.ResumeLayout(false);
            this.groupBoxDescription.ResumeLayout(false);
            this.groupBoxDescription.PerformLayout();
            this.groupBoxSave.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxDescription;
        private System.Windows.Forms.Label labelModifiedTime;
        private System.Windows.Forms.DateTimePicker dateTimePickerPublish;
        private System.Windows.Forms.TextBox textBoxCorver;
        private System.Windows.Forms.Label labelCorver;
        private System.Windows.Forms.TextBox textBoxPublish;
        private System.Windows.Forms.Label labelPublish;
        private System.Windows.Forms.TextBox textBoxAuthor;
        private System.Windows.Forms.Label labelAuthor;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.GroupBox groupBoxSave;
        private System.Windows.Forms.RadioButton radioButtonSave;
        private System.Windows.Forms.RadioButton radioButtonSaveAs;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
    }
}
