namespace EipScanner.View;

partial class ConnStatuUser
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

    #region 组件设计器生成的代码

    /// <summary> 
    /// 设计器支持所需的方法 - 不要修改
    /// 使用代码编辑器修改此方法的内容。
    /// </summary>
    private void InitializeComponent()
    {
            this.components = new System.ComponentModel.Container();
            this.statusTable = new System.Windows.Forms.TableLayoutPanel();
            this.configSizeLabel = new System.Windows.Forms.Label();
            this.currentSizeLabel = new System.Windows.Forms.Label();
            this.spareLabel1 = new System.Windows.Forms.Label();
            this.spareLabel2 = new System.Windows.Forms.Label();
            this.stateLabel = new System.Windows.Forms.Label();
            this.inLossRateLabel = new System.Windows.Forms.Label();
            this.outLossRateLabel = new System.Windows.Forms.Label();
            this.connectionComboBox = new System.Windows.Forms.ComboBox();
            this.stateTextBox = new System.Windows.Forms.TextBox();
            this.inLossRateTextBox = new System.Windows.Forms.TextBox();
            this.outLossRateTextBox = new System.Windows.Forms.TextBox();
            this.dataRateTextBox = new System.Windows.Forms.TextBox();
            this.configSizeTextBox = new System.Windows.Forms.TextBox();
            this.currentSizeTextBox = new System.Windows.Forms.TextBox();
            this.refreshTimer = new System.Windows.Forms.Timer(this.components);
            this.statusTable.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusTable
            // 
            this.statusTable.AutoSize = true;
            this.statusTable.ColumnCount = 3;
            this.statusTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.statusTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.statusTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.statusTable.Controls.Add(this.configSizeLabel, 2, 0);
            this.statusTable.Controls.Add(this.currentSizeLabel, 2, 2);
            this.statusTable.Controls.Add(this.spareLabel1, 2, 4);
            this.statusTable.Controls.Add(this.spareLabel2, 2, 6);
            this.statusTable.Controls.Add(this.stateLabel, 0, 0);
            this.statusTable.Controls.Add(this.inLossRateLabel, 0, 2);
            this.statusTable.Controls.Add(this.outLossRateLabel, 0, 4);
            this.statusTable.Controls.Add(this.connectionComboBox, 0, 6);
            this.statusTable.Controls.Add(this.stateTextBox, 1, 0);
            this.statusTable.Controls.Add(this.inLossRateTextBox, 1, 2);
            this.statusTable.Controls.Add(this.outLossRateTextBox, 1, 4);
            this.statusTable.Controls.Add(this.dataRateTextBox, 1, 6);
            this.statusTable.Controls.Add(this.configSizeTextBox, 2, 1);
            this.statusTable.Controls.Add(this.currentSizeTextBox, 2, 3);
            this.statusTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.statusTable.Location = new System.Drawing.Point(0, 0);
            this.statusTable.Name = "statusTable";
            this.statusTable.RowCount = 7;
            this.statusTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.statusTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.statusTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.statusTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.statusTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.statusTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.statusTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.statusTable.Size = new System.Drawing.Size(728, 336);
            this.statusTable.TabIndex = 0;
            // 
            // configSizeLabel
            // 
            this.configSizeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.configSizeLabel.AutoSize = true;
            this.configSizeLabel.Location = new System.Drawing.Point(248, 15);
            this.configSizeLabel.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.configSizeLabel.Name = "configSizeLabel";
            this.configSizeLabel.Size = new System.Drawing.Size(0, 14);
            this.configSizeLabel.TabIndex = 21;
            // 
            // currentSizeLabel
            // 
            this.currentSizeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.currentSizeLabel.AutoSize = true;
            this.currentSizeLabel.Location = new System.Drawing.Point(248, 75);
            this.currentSizeLabel.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.currentSizeLabel.Name = "currentSizeLabel";
            this.currentSizeLabel.Size = new System.Drawing.Size(0, 14);
            this.currentSizeLabel.TabIndex = 20;
            // 
            // spareLabel1
            // 
            this.spareLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.spareLabel1.AutoSize = true;
            this.spareLabel1.Location = new System.Drawing.Point(248, 135);
            this.spareLabel1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.spareLabel1.Name = "spareLabel1";
            this.spareLabel1.Size = new System.Drawing.Size(0, 14);
            this.spareLabel1.TabIndex = 19;
            // 
            // spareLabel2
            // 
            this.spareLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.spareLabel2.AutoSize = true;
            this.spareLabel2.Location = new System.Drawing.Point(248, 195);
            this.spareLabel2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.spareLabel2.Name = "spareLabel2";
            this.spareLabel2.Size = new System.Drawing.Size(0, 14);
            this.spareLabel2.TabIndex = 18;
            // 
            // stateLabel
            // 
            this.stateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.stateLabel.AutoSize = true;
            this.stateLabel.Location = new System.Drawing.Point(3, 15);
            this.stateLabel.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.stateLabel.Name = "stateLabel";
            this.stateLabel.Size = new System.Drawing.Size(0, 14);
            this.stateLabel.TabIndex = 15;
            // 
            // inLossRateLabel
            // 
            this.inLossRateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.inLossRateLabel.AutoSize = true;
            this.inLossRateLabel.Location = new System.Drawing.Point(3, 75);
            this.inLossRateLabel.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.inLossRateLabel.Name = "inLossRateLabel";
            this.inLossRateLabel.Size = new System.Drawing.Size(0, 14);
            this.inLossRateLabel.TabIndex = 16;
            // 
            // outLossRateLabel
            // 
            this.outLossRateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.outLossRateLabel.AutoSize = true;
            this.outLossRateLabel.Location = new System.Drawing.Point(3, 135);
            this.outLossRateLabel.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.outLossRateLabel.Name = "outLossRateLabel";
            this.outLossRateLabel.Size = new System.Drawing.Size(0, 14);
            this.outLossRateLabel.TabIndex = 17;
            // 
            // connectionComboBox
            // 
            this.connectionComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.connectionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.connectionComboBox.FormattingEnabled = true;
            this.connectionComboBox.Location = new System.Drawing.Point(3, 195);
            this.connectionComboBox.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.connectionComboBox.Name = "connectionComboBox";
            this.connectionComboBox.Size = new System.Drawing.Size(239, 20);
            this.connectionComboBox.TabIndex = 14;
            this.connectionComboBox.SelectedIndexChanged += new System.EventHandler(this.OnConnectionChanged);
            // 
            // stateTextBox
            // 
            this.stateTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.stateTextBox.Location = new System.Drawing.Point(248, 13);
            this.stateTextBox.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
            this.stateTextBox.Name = "stateTextBox";
            this.stateTextBox.Size = new System.Drawing.Size(237, 21);
            this.stateTextBox.TabIndex = 4;
            // 
            // inLossRateTextBox
            // 
            this.inLossRateTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.inLossRateTextBox.Location = new System.Drawing.Point(248, 73);
            this.inLossRateTextBox.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
            this.inLossRateTextBox.Name = "inLossRateTextBox";
            this.inLossRateTextBox.Size = new System.Drawing.Size(237, 21);
            this.inLossRateTextBox.TabIndex = 3;
            // 
            // outLossRateTextBox
            // 
            this.outLossRateTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.outLossRateTextBox.Location = new System.Drawing.Point(248, 133);
            this.outLossRateTextBox.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
            this.outLossRateTextBox.Name = "outLossRateTextBox";
            this.outLossRateTextBox.Size = new System.Drawing.Size(237, 21);
            this.outLossRateTextBox.TabIndex = 2;
            // 
            // dataRateTextBox
            // 
            this.dataRateTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dataRateTextBox.Location = new System.Drawing.Point(248, 193);
            this.dataRateTextBox.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
            this.dataRateTextBox.Name = "dataRateTextBox";
            this.dataRateTextBox.Size = new System.Drawing.Size(237, 21);
            this.dataRateTextBox.TabIndex = 0;
            // 
            // configSizeTextBox
            // 
            this.configSizeTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.configSizeTextBox.Location = new System.Drawing.Point(248, 33);
            this.configSizeTextBox.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
            this.configSizeTextBox.Multiline = true;
            this.configSizeTextBox.Name = "configSizeTextBox";
            this.statusTable.SetRowSpan(this.configSizeTextBox, 2);
            this.configSizeTextBox.Size = new System.Drawing.Size(237, 34);
            this.configSizeTextBox.TabIndex = 10;
            // 
            // currentSizeTextBox
            // 
            this.currentSizeTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.currentSizeTextBox.Location = new System.Drawing.Point(248, 93);
            this.currentSizeTextBox.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
            this.currentSizeTextBox.Multiline = true;
            this.currentSizeTextBox.Name = "currentSizeTextBox";
            this.statusTable.SetRowSpan(this.currentSizeTextBox, 2);
            this.currentSizeTextBox.Size = new System.Drawing.Size(237, 34);
            this.currentSizeTextBox.TabIndex = 11;
            // 
            // refreshTimer
            // 
            this.refreshTimer.Interval = 500;
            this.refreshTimer.Tick += new System.EventHandler(this.OnRefreshTimerTick);
            // 
            // ConnStatuUser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.statusTable);
            this.Name = "ConnStatuUser";
            this.Size = new System.Drawing.Size(728, 336);
            this.statusTable.ResumeLayout(false);
            this.statusTable.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    #endregion

    private System.Windows.Forms.TableLayoutPanel statusTable;
    private System.Windows.Forms.Label configSizeLabel;
    private System.Windows.Forms.Label currentSizeLabel;
    private System.Windows.Forms.Label spareLabel1;
    private System.Windows.Forms.Label spareLabel2;
    private System.Windows.Forms.Label stateLabel;
    private System.Windows.Forms.Label inLossRateLabel;
    private System.Windows.Forms.Label outLossRateLabel;
    private System.Windows.Forms.ComboBox connectionComboBox;
    private System.Windows.Forms.TextBox stateTextBox;
    private System.Windows.Forms.TextBox inLossRateTextBox;
    private System.Windows.Forms.TextBox outLossRateTextBox;
    private System.Windows.Forms.TextBox dataRateTextBox;
    private System.Windows.Forms.TextBox configSizeTextBox;
    private System.Windows.Forms.TextBox currentSizeTextBox;
    private System.Windows.Forms.Timer refreshTimer;
}
