namespace RuleCheckEditor
{
    internal partial class RuleCheckForm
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RuleCheckForm));
            this.toolStripMain = new System.Windows.Forms.ToolStrip();
            this.toolStripBtnNew = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtnInsertParam = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripBtnDelParam = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtnMoveUp = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripBtnMoveDown = new System.Windows.Forms.ToolStripButton();
            this.dataGridViewParam = new System.Windows.Forms.DataGridView();
            this.columnSelect = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnRegister = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnInitialValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnModify = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comboBoxRegister = new CSourceEditor.UserBaseControl.ComboBoxWithTip();
            this.checkedListBoxRegister = new System.Windows.Forms.CheckedListBox();
            this.comboBoxParamType = new CSourceEditor.UserBaseControl.ComboBoxWithTip();
            this.textBoxDefaultValue = new System.Windows.Forms.TextBox();
            this.toolStripMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewParam)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStripMain
            // 
            this.toolStripMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripMain.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripBtnNew,
            this.toolStripBtnInsertParam,
            this.toolStripSeparator1,
            this.toolStripBtnDelParam,
            this.toolStripBtnMoveUp,
            this.toolStripSeparator2,
            this.toolStripBtnMoveDown});
            this.toolStripMain.Location = new System.Drawing.Point(0, 0);
            this.toolStripMain.Name = "toolStrip_Main";
            this.toolStripMain.Size = new System.Drawing.Size(795, 27);
            this.toolStripMain.TabIndex = 9;
            this.toolStripMain.Text = "toolStrip_Main";
            this.toolStripMain.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStripMain_ItemClicked);
            // 
            // toolStripBtnNew
            // 
            this.toolStripBtnNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripBtnNew.Image = global::FuncBlockModule.Properties.Resources.NewFile;
            this.toolStripBtnNew.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripBtnNew.Name = "toolStripBtn_New";
            this.toolStripBtnNew.Size = new System.Drawing.Size(24, 24);
            this.toolStripBtnNew.Text = "新建(&N)";
            // 
            // toolStripBtnInsertParam
            // 
            this.toolStripBtnInsertParam.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripBtnInsertParam.Image = global::FuncBlockModule.Properties.Resources.Insert;
            this.toolStripBtnInsertParam.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripBtnInsertParam.Name = "toolStripBtn_InsertParam";
            this.toolStripBtnInsertParam.Size = new System.Drawing.Size(24, 24);
            this.toolStripBtnInsertParam.Text = "插入参数(&I)";
            this.toolStripBtnInsertParam.Click += new System.EventHandler(this.toolStripBtnInsertParam_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 27);
            // 
            // toolStripBtnDelParam
            // 
            this.toolStripBtnDelParam.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripBtnDelParam.Image = global::FuncBlockModule.Properties.Resources.Delete;
            this.toolStripBtnDelParam.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripBtnDelParam.Name = "toolStripBtn_DelParam";
            this.toolStripBtnDelParam.Size = new System.Drawing.Size(24, 24);
            this.toolStripBtnDelParam.Text = "删除参数(&D)";
            this.toolStripBtnDelParam.Click += new System.EventHandler(this.toolStripBtnDelParam_Click);
            // 
            // toolStripBtnMoveUp
            // 
            this.toolStripBtnMoveUp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripBtnMoveUp.Image = global::FuncBlockModule.Properties.Resources.MoveUp;
            this.toolStripBtnMoveUp.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripBtnMoveUp.Name = "toolStripBtn_MoveUp";
            this.toolStripBtnMoveUp.Size = new System.Drawing.Size(24, 24);
            this.toolStripBtnMoveUp.Text = "上移(&U)";
            this.toolStripBtnMoveUp.Click += new System.EventHandler(this.toolStripBtnMoveUp_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 27);
            // 
            // toolStripBtnMoveDown
            // 
            this.toolStripBtnMoveDown.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripBtnMoveDown.Image = global::FuncBlockModule.Properties.Resources.MoveDown;
            this.toolStripBtnMoveDown.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripBtnMoveDown.Name = "toolStripBtn_MoveDown";
            this.toolStripBtnMoveDown.Size = new System.Drawing.Size(24, 24);
            this.toolStripBtnMoveDown.Text = "下移(&W)";
            this.toolStripBtnMoveDown.Click += new System.EventHandler(this.toolStripBtnMoveDown_Click);
            // 
            // dataGridViewParam
            // 
            this.dataGridViewParam.AllowUserToAddRows = false;
            this.dataGridViewParam.AllowUserToDeleteRows = false;
            this.dataGridViewParam.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewParam.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnSelect,
            this.columnName,
            this.columnDescription,
            this.columnRegister,
            this.columnInitialValue,
            this.columnModify});
            this.dataGridViewParam.Location = new System.Drawing.Point(0, 31);
            this.dataGridViewParam.Name = "dataGridView_Param";
            this.dataGridViewParam.ReadOnly = true;
            this.dataGridViewParam.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewParam.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridViewParam.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewParam.Size = new System.Drawing.Size(795, 294);
            this.dataGridViewParam.TabIndex = 10;
            this.dataGridViewParam.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridViewParam_CellFormatting);
            this.dataGridViewParam.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewParam_CellEndEdit);
            this.dataGridViewParam.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridViewParam_CellBeginEdit);
            // 
            // columnSelect
            // 
            this.columnSelect.HeaderText = "参数选择";
            this.columnSelect.Name = "Column_Select";
            this.columnSelect.ReadOnly = true;
            this.columnSelect.Width = 89;
            // 
            // columnName
            // 
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.columnName.DefaultCellStyle = dataGridViewCellStyle2;
            this.columnName.HeaderText = "名称";
            this.columnName.Name = "Column_Name";
            this.columnName.ReadOnly = true;
            this.columnName.Width = 61;
            // 
            // columnDescription
            // 
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.columnDescription.DefaultCellStyle = dataGridViewCellStyle2;
            this.columnDescription.HeaderText = "描述";
            this.columnDescription.Name = "Column_Description";
            this.columnDescription.ReadOnly = true;
            this.columnDescription.Width = 61;
            // 
            // columnRegister
            // 
            dataGridViewCellStyle2.Tag = null;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.columnRegister.DefaultCellStyle = dataGridViewCellStyle2;
            this.columnRegister.HeaderText = "寄存器选择";
            this.columnRegister.Name = "Column_Register";
            this.columnRegister.ReadOnly = true;
            this.columnRegister.Width = 104;
            // 
            // columnInitialValue
            // 
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.columnInitialValue.DefaultCellStyle = dataGridViewCellStyle1;
            this.columnInitialValue.HeaderText = "初始值";
            this.columnInitialValue.Name = "Column_InitialValue";
            this.columnInitialValue.ReadOnly = true;
            this.columnInitialValue.Width = 75;
            // 
            // columnModify
            // 
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.columnModify.DefaultCellStyle = dataGridViewCellStyle1;
            this.columnModify.HeaderText = "参数修改";
            this.columnModify.Name = "Column_Modify";
            this.columnModify.ReadOnly = true;
            this.columnModify.Width = 89;
            // 
            // comboBoxRegister
            // 
            this.comboBoxRegister.FormattingEnabled = true;
            this.comboBoxRegister.Location = new System.Drawing.Point(27, 49);
            this.comboBoxRegister.Name = "comboBox_Register";
            this.comboBoxRegister.Size = new System.Drawing.Size(359, 25);
            this.comboBoxRegister.TabIndex = 11;
            this.comboBoxRegister.Visible = false;
            // 
            // checkedListBoxRegister
            // 
            this.checkedListBoxRegister.CheckOnClick = true;
            this.checkedListBoxRegister.FormattingEnabled = true;
            this.checkedListBoxRegister.Location = new System.Drawing.Point(27, 170);
            this.checkedListBoxRegister.Name = "checkedListBox_Register";
            this.checkedListBoxRegister.Size = new System.Drawing.Size(359, 132);
            this.checkedListBoxRegister.TabIndex = 12;
            this.checkedListBoxRegister.Visible = false;
            // 
            // comboBoxParamType
            // 
            this.comboBoxParamType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxParamType.FormattingEnabled = true;
            this.comboBoxParamType.Items.AddRange(new object[] {
            "Byte",
            "Short",
            "Int",
            "Long"});
            this.comboBoxParamType.Location = new System.Drawing.Point(27, 359);
            this.comboBoxParamType.Name = "comboBox_ParamType";
            this.comboBoxParamType.Size = new System.Drawing.Size(200, 25);
            this.comboBoxParamType.TabIndex = 13;
            this.comboBoxParamType.Visible = false;
            // 
            // textBoxDefaultValue
            // 
            this.textBoxDefaultValue.Location = new System.Drawing.Point(27, 310);
            this.textBoxDefaultValue.Name = "textBox_DefaultValue";
            this.textBoxDefaultValue.Size = new System.Drawing.Size(200, 23);
            this.textBoxDefaultValue.TabIndex = 14;
            this.textBoxDefaultValue.Visible = false;
            // 
            // RuleCheckForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(795, 324);
            this.Controls.Add(this.textBoxDefaultValue);
            this.Controls.Add(this.comboBoxParamType);
            this.Controls.Add(this.checkedListBoxRegister);
            this.Controls.Add(this.comboBoxRegister);
            this.Controls.Add(this.dataGridViewParam);
            this.Controls.Add(this.toolStripMain);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "ParamModificationForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "参数修改列表";
            this.toolStripMain.ResumeLayout(false);
            this.toolStripMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewParam)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStripMain;
        private System.Windows.Forms.ToolStripButton toolStripBtnNew;
        private System.Windows.Forms.ToolStripButton toolStripBtnInsertParam;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripBtnDelParam;
        private System.Windows.Forms.ToolStripButton toolStripBtnMoveUp;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripBtnMoveDown;
        private System.Windows.Forms.DataGridView dataGridViewParam;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnRegister;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnInitialValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnModify;
        private CSourceEditor.UserBaseControl.ComboBoxWithTip comboBoxRegister;
        private System.Windows.Forms.CheckedListBox checkedListBoxRegister;
        private CSourceEditor.UserBaseControl.ComboBoxWithTip comboBoxParamType;
        private System.Windows.Forms.TextBox textBoxDefaultValue;
        private CCompiler.Base.ParameterInfoLst parameterInfoList;
        private EditMode editMode;
    }
}
