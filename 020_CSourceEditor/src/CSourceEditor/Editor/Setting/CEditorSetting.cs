/*
 * Settings dialog with two tabs: the constructor builds the designer layout, then puts a new
 * OptionsPanel on the first tab and a new ColorSettingsPanel on the second. Both the cancel button
 * and the restore-defaults button call the same handler, which re-runs the initialization of both
 * panels, and Esc reaches that handler too through CancelButton.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GeneralSettingPanels;
using ColorSettingPanels;
using System;

namespace CSourceEditor.Editor.Setting
{
    public class CEditorSetting : Form
    {
        private OptionsPanel _optionsPanel;
        private ColorSettingsPanel _colorSettingsPanel;
        private IContainer components;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Button btnOk;
        private Button btnNeedChange;
        private Button btnCancel;
        private TableLayoutPanel tableLayoutPanel1;

        #region 初始化

        public CEditorSetting()
        {
            InitializeComponent();

            //窗体
            CancelButton = btnCancel;
            // Wired after InitializeComponent, since the buttons are created there.
            btnOk.Click += btnOk_Click;
            btnCancel.Click += btnCancel_Click;
            // The restore-defaults button shares the cancel handler, so both reset the panels the
            // same way.
            btnNeedChange.Click += btnCancel_Click;

            //生成界面
            _optionsPanel = new OptionsPanel();
            _colorSettingsPanel = new ColorSettingsPanel();
            tabPage1.Controls.Add(_optionsPanel);
            tabPage2.Controls.Add(_colorSettingsPanel);
        }

        #endregion

        #region 按键操作

        private void btnOk_Click(object e, EventArgs o)
        {
        }

        /// <summary>
        /// 恢复默认设置
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Options are laid out again before the color controls are initialized.
            _optionsPanel.LayoutDisplayOptions();
            _colorSettingsPanel.InitializeControls();
        }
        #endregion
        #region 生成设置界面

        //非系统控件,将对应窗口的控件移到该窗口

        private void SetUserConlButtonClickEvent(UserControl userControl, TabPage tabPage)
        {
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components can be null if disposal happens before InitializeComponent has run.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CEditorSetting));
            this.btnNeedChange = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnNeedChange
            // 
            this.btnNeedChange.Image = ((System.Drawing.Image)(resources.GetObject("btnNeedChange.Image")));
            this.btnNeedChange.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNeedChange.Location = new System.Drawing.Point(620, 4);
            this.btnNeedChange.Margin = new System.Windows.Forms.Padding(4);
            this.btnNeedChange.Name = "btnNeedChange";
            this.btnNeedChange.Size = new System.Drawing.Size(131, 37);
            this.btnNeedChange.TabIndex = 7;
            this.btnNeedChange.Text = "恢复默认设置";
            this.btnNeedChange.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNeedChange.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnOk.Image = ((System.Drawing.Image)(resources.GetObject("btnOk.Image")));
            this.btnOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOk.Location = new System.Drawing.Point(62, 4);
            this.btnOk.Margin = new System.Windows.Forms.Padding(4);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(114, 37);
            this.btnOk.TabIndex = 9;
            this.btnOk.Text = "确  定";
            this.btnOk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(257, 4);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(114, 37);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "取 消";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // tabPage1
            // 
            this.tabPage1.Location = new System.Drawing.Point(4, 27);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(4);
            this.tabPage1.Size = new System.Drawing.Size(945, 557);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "自动化设置";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Location = new System.Drawing.Point(4, 27);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(4);
            this.tabPage2.Size = new System.Drawing.Size(945, 557);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "编辑器字体颜色设置";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.tabControl1, 3);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(3, 3);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(953, 588);
            this.tabControl1.TabIndex = 8;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.tabControl1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnNeedChange, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnOk, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnCancel, 2, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(959, 651);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // CEditorSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(959, 651);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CEditorSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "编辑器设置";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
