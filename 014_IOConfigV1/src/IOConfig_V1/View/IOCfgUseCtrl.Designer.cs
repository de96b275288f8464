using System.Windows.Forms;
using GridEditor;

namespace IOConfig_V1.View
{
    partial class IOCfgUseCtrl
    {
        /// <summary>The four channel tabs (DI, DO, AI, AO): each a grid of 10 columns and the combo its cells edit with.</summary>
        private void InitializeComponent()
        {
            // InitForm builds the controls a second time: the first set leaves, so that the fields name the controls on screen.
            if (this.tableLayoutPanel != null)
            {
                this.Controls.Remove(this.tableLayoutPanel);
                this.tableLayoutPanel.Dispose();
                this.components.Dispose();
            }
            this.components = new System.ComponentModel.Container();
            this.SuspendLayout();
            this.tableLayoutPanel = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 1, RowCount = 2 };
            this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            this.tabControl = new TabControl { Dock = DockStyle.Fill };
            this.label1 = new Label { Name = "label1", AutoSize = true };
            this.numericUpDown1 = new NumericUpDown { Name = "numericUpDown1" };
            this.comboInputProp = new ComboBox { Name = "comboInputProp", Tag = "comb_DIproperty", DropDownStyle = ComboBoxStyle.DropDownList };
            this.comboOutputStatus = new ComboBox { Name = "comboOutputStatus", Tag = "comb_DOproperty", DropDownStyle = ComboBoxStyle.DropDownList };
            this.comboAI = new ComboBox { Name = "comboAI", DropDownStyle = ComboBoxStyle.DropDownList };
            this.comboAO = new ComboBox { Name = "comboAO", DropDownStyle = ComboBoxStyle.DropDownList };
            this.tabPageDI = new TabPage("DI") { Name = "tabPageDI" };
            this.dgvDI = new DataGridView { Name = "dgvDI", Dock = DockStyle.Fill, AllowUserToAddRows = false, RowHeadersVisible = false };
            this.dgvDIColumn1 = new DataGridViewTextBoxColumn { Name = "dgvDIColumn1" };
            this.dgvDIColumn2 = new DataGridViewTextBoxColumn { Name = "dgvDIColumn2" };
            this.dgvDIColumn3 = new DataGridViewTextBoxColumn { Name = "dgvDIColumn3" };
            this.dgvDIColumn4 = new DataGridViewTextBoxColumn { Name = "dgvDIColumn4" };
            this.dgvDIColumn5 = new DataGridViewTextBoxColumn { Name = "dgvDIColumn5" };
            this.dgvDIColumn6 = new DataGridViewTextBoxColumn { Name = "dgvDIColumn6" };
            this.dgvDIColumn7 = new DataGridViewTextBoxColumn { Name = "dgvDIColumn7" };
            this.dgvDIColumn8 = new DataGridViewTextBoxColumn { Name = "dgvDIColumn8" };
            this.dgvDIColumn9 = new DataGridViewTextBoxColumn { Name = "dgvDIColumn9" };
            this.dgvDIColumn10 = new DataGridViewTextBoxColumn { Name = "dgvDIColumn10" };
            this.dgvDI.Columns.AddRange(new DataGridViewColumn[] { this.dgvDIColumn1, this.dgvDIColumn2, this.dgvDIColumn3, this.dgvDIColumn4, this.dgvDIColumn5, this.dgvDIColumn6, this.dgvDIColumn7, this.dgvDIColumn8, this.dgvDIColumn9, this.dgvDIColumn10 });
            this.comboInputProp.SelectedIndexChanged += new System.EventHandler(this.PropertyCombo_SelectedIndexChanged);
            this.tabPageDI.Controls.Add(this.dgvDI);
            this.tabPageDI.Controls.Add(this.comboInputProp);
            this.tabControl.TabPages.Add(this.tabPageDI);
            this.gridEditorPanel1 = new GridEditorPanel(this.dgvDI, this.comboInputProp, new ToolStripButton(), new ToolStripButton(), new ToolStripButton(), new ToolStripButton());
            this.tabPageDO = new TabPage("DO") { Name = "tabPageDO" };
            this.dgvDO = new DataGridView { Name = "dgvDO", Dock = DockStyle.Fill, AllowUserToAddRows = false, RowHeadersVisible = false };
            this.dgvDOColumn1 = new DataGridViewTextBoxColumn { Name = "dgvDOColumn1" };
            this.dgvDOColumn2 = new DataGridViewTextBoxColumn { Name = "dgvDOColumn2" };
            this.dgvDOColumn3 = new DataGridViewTextBoxColumn { Name = "dgvDOColumn3" };
            this.dgvDOColumn4 = new DataGridViewTextBoxColumn { Name = "dgvDOColumn4" };
            this.dgvDOColumn5 = new DataGridViewTextBoxColumn { Name = "dgvDOColumn5" };
            this.dgvDOColumn6 = new DataGridViewTextBoxColumn { Name = "dgvDOColumn6" };
            this.dgvDOColumn7 = new DataGridViewTextBoxColumn { Name = "dgvDOColumn7" };
            this.dgvDOColumn8 = new DataGridViewTextBoxColumn { Name = "dgvDOColumn8" };
            this.dgvDOColumn9 = new DataGridViewTextBoxColumn { Name = "dgvDOColumn9" };
            this.dgvDOColumn10 = new DataGridViewTextBoxColumn { Name = "dgvDOColumn10" };
            this.dgvDO.Columns.AddRange(new DataGridViewColumn[] { this.dgvDOColumn1, this.dgvDOColumn2, this.dgvDOColumn3, this.dgvDOColumn4, this.dgvDOColumn5, this.dgvDOColumn6, this.dgvDOColumn7, this.dgvDOColumn8, this.dgvDOColumn9, this.dgvDOColumn10 });
            this.comboOutputStatus.SelectedIndexChanged += new System.EventHandler(this.PropertyCombo_SelectedIndexChanged);
            this.tabPageDO.Controls.Add(this.dgvDO);
            this.tabPageDO.Controls.Add(this.comboOutputStatus);
            this.tabControl.TabPages.Add(this.tabPageDO);
            this.gridEditorPanel2 = new GridEditorPanel(this.dgvDO, this.comboOutputStatus, new ToolStripButton(), new ToolStripButton(), new ToolStripButton(), new ToolStripButton());
            this.tabPageAI = new TabPage("AI") { Name = "tabPageAI" };
            this.dgvAI = new DataGridView { Name = "dgvAI", Dock = DockStyle.Fill, AllowUserToAddRows = false, RowHeadersVisible = false };
            this.dgvAIColumn1 = new DataGridViewTextBoxColumn { Name = "dgvAIColumn1" };
            this.dgvAIColumn2 = new DataGridViewTextBoxColumn { Name = "dgvAIColumn2" };
            this.dgvAIColumn3 = new DataGridViewTextBoxColumn { Name = "dgvAIColumn3" };
            this.dgvAIColumn4 = new DataGridViewTextBoxColumn { Name = "dgvAIColumn4" };
            this.dgvAIColumn5 = new DataGridViewTextBoxColumn { Name = "dgvAIColumn5" };
            this.dgvAIColumn6 = new DataGridViewTextBoxColumn { Name = "dgvAIColumn6" };
            this.dgvAIColumn7 = new DataGridViewTextBoxColumn { Name = "dgvAIColumn7" };
            this.dgvAIColumn8 = new DataGridViewTextBoxColumn { Name = "dgvAIColumn8" };
            this.dgvAIColumn9 = new DataGridViewTextBoxColumn { Name = "dgvAIColumn9" };
            this.dgvAIColumn10 = new DataGridViewTextBoxColumn { Name = "dgvAIColumn10" };
            this.dgvAI.Columns.AddRange(new DataGridViewColumn[] { this.dgvAIColumn1, this.dgvAIColumn2, this.dgvAIColumn3, this.dgvAIColumn4, this.dgvAIColumn5, this.dgvAIColumn6, this.dgvAIColumn7, this.dgvAIColumn8, this.dgvAIColumn9, this.dgvAIColumn10 });
            this.comboAI.SelectedIndexChanged += new System.EventHandler(this.PropertyCombo_SelectedIndexChanged);
            this.tabPageAI.Controls.Add(this.dgvAI);
            this.tabPageAI.Controls.Add(this.comboAI);
            this.tabControl.TabPages.Add(this.tabPageAI);
            this.gridEditorPanel3 = new GridEditorPanel(this.dgvAI, this.comboAI, new ToolStripButton(), new ToolStripButton(), new ToolStripButton(), new ToolStripButton());
            this.tabPageAO = new TabPage("AO") { Name = "tabPageAO" };
            this.dgvAO = new DataGridView { Name = "dgvAO", Dock = DockStyle.Fill, AllowUserToAddRows = false, RowHeadersVisible = false };
            this.dgvAOColumn1 = new DataGridViewTextBoxColumn { Name = "dgvAOColumn1" };
            this.dgvAOColumn2 = new DataGridViewTextBoxColumn { Name = "dgvAOColumn2" };
            this.dgvAOColumn3 = new DataGridViewTextBoxColumn { Name = "dgvAOColumn3" };
            this.dgvAOColumn4 = new DataGridViewTextBoxColumn { Name = "dgvAOColumn4" };
            this.dgvAOColumn5 = new DataGridViewTextBoxColumn { Name = "dgvAOColumn5" };
            this.dgvAOColumn6 = new DataGridViewTextBoxColumn { Name = "dgvAOColumn6" };
            this.dgvAOColumn7 = new DataGridViewTextBoxColumn { Name = "dgvAOColumn7" };
            this.dgvAOColumn8 = new DataGridViewTextBoxColumn { Name = "dgvAOColumn8" };
            this.dgvAOColumn9 = new DataGridViewTextBoxColumn { Name = "dgvAOColumn9" };
            this.dgvAOColumn10 = new DataGridViewTextBoxColumn { Name = "dgvAOColumn10" };
            this.dgvAO.Columns.AddRange(new DataGridViewColumn[] { this.dgvAOColumn1, this.dgvAOColumn2, this.dgvAOColumn3, this.dgvAOColumn4, this.dgvAOColumn5, this.dgvAOColumn6, this.dgvAOColumn7, this.dgvAOColumn8, this.dgvAOColumn9, this.dgvAOColumn10 });
            this.comboAO.SelectedIndexChanged += new System.EventHandler(this.PropertyCombo_SelectedIndexChanged);
            this.tabPageAO.Controls.Add(this.dgvAO);
            this.tabPageAO.Controls.Add(this.comboAO);
            this.tabControl.TabPages.Add(this.tabPageAO);
            this.gridEditorPanel4 = new GridEditorPanel(this.dgvAO, this.comboAO, new ToolStripButton(), new ToolStripButton(), new ToolStripButton(), new ToolStripButton());
            this.tableLayoutPanel.Controls.Add(this.tabControl, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.label1, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.numericUpDown1, 0, 1);
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "IOCfgUseCtrl";
            this.Size = new System.Drawing.Size(600, 400);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
