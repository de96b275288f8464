using System.Collections.Generic;
using System.Windows.Forms;
using AxisConfigController.BaseDataTypes;

namespace AxisConfiguration.Dialogs
{
    internal partial class ConfigEditDialog
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.buttonLayoutPanel = new TableLayoutPanel();
            this.valueLayoutPanel = new TableLayoutPanel();
            this.btnOk = new Button { Name = "btnOk", Text = "Ok" };
            this.btnApply = new Button { Name = "btnApply", Text = "Apply" };
            this.btnInitPara = new Button { Name = "btnInitPara", Text = "InitPara" };
            this.btnCancel = new Button { Name = "btnCancel", Text = "Cancel" };
            this.refreshTimer = new Timer(this.components);
            this.txtValue1 = new TextBox { Name = "txtValue1" };
            this.txtValue2 = new TextBox { Name = "txtValue2" };
            this.txtValue3 = new TextBox { Name = "txtValue3" };
            this.txtValue4 = new TextBox { Name = "txtValue4" };
            this.txtValue5 = new TextBox { Name = "txtValue5" };
            this.txtValue6 = new TextBox { Name = "txtValue6" };
            this.txtValue7 = new TextBox { Name = "txtValue7" };
            this.txtValue8 = new TextBox { Name = "txtValue8" };
            this.lblValue1 = new Label { Name = "lblValue1", Text = "Value1", AutoSize = true };
            this.lblValue2 = new Label { Name = "lblValue2", Text = "Value2", AutoSize = true };
            this.lblValue3 = new Label { Name = "lblValue3", Text = "Value3", AutoSize = true };
            this.lblValue4 = new Label { Name = "lblValue4", Text = "Value4", AutoSize = true };
            this.lblValue5 = new Label { Name = "lblValue5", Text = "Value5", AutoSize = true };
            this.lblValue6 = new Label { Name = "lblValue6", Text = "Value6", AutoSize = true };
            this.lblValue7 = new Label { Name = "lblValue7", Text = "Value7", AutoSize = true };
            this.SuspendLayout();
            this.valueLayoutPanel.ColumnCount = 2;
            this.valueLayoutPanel.Dock = DockStyle.Fill;
            Label[] labels = { this.lblValue1, this.lblValue2, this.lblValue3, this.lblValue4, this.lblValue5, this.lblValue6, this.lblValue7, null };
            TextBox[] boxes = { this.txtValue1, this.txtValue2, this.txtValue3, this.txtValue4, this.txtValue5, this.txtValue6, this.txtValue7, this.txtValue8 };
            for (int i = 0; i < boxes.Length; i++)
            {
                this.valueLayoutPanel.Controls.Add((System.Windows.Forms.Control)labels[i] ?? new Label { Text = "Value8", AutoSize = true }, 0, i);
                boxes[i].Dock = DockStyle.Fill;
                this.valueLayoutPanel.Controls.Add(boxes[i], 1, i);
            }
            this.buttonLayoutPanel.ColumnCount = 4;
            this.buttonLayoutPanel.Dock = DockStyle.Bottom;
            this.buttonLayoutPanel.Height = 35;
            this.buttonLayoutPanel.Controls.Add(this.btnInitPara, 0, 0);
            this.buttonLayoutPanel.Controls.Add(this.btnApply, 1, 0);
            this.buttonLayoutPanel.Controls.Add(this.btnOk, 2, 0);
            this.buttonLayoutPanel.Controls.Add(this.btnCancel, 3, 0);
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            this.btnInitPara.Click += new System.EventHandler(this.tbInitPara_Click);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.Controls.Add(this.valueLayoutPanel);
            this.Controls.Add(this.buttonLayoutPanel);
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(400, 320);
            this.Name = "ConfigEditDialog";
            this.FormClosing += new FormClosingEventHandler(this.ConfigEditDialog_FormClosing);
            this.ResumeLayout(false);
        }

        /// <summary>Creates the command list OK fills and the queue the finished lists wait in.</summary>
        private void InitializeData()
        {
            _commandList = new List<string>();
            _resultQueue = new Queue<List<string>>();
            _baseDataTypes = new BaseDataTypes();
        }
    }
}
