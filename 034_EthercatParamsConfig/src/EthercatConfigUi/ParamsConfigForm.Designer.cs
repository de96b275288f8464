using System.Drawing;
using System.Windows.Forms;

namespace EthercatConfigUi
{
    partial class ParamsConfigForm
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutMain = new TableLayoutPanel();
            this.grpSettings = new GroupBox();
            this.tableLayoutSettings = new TableLayoutPanel();
            this.grpSyncTime = new GroupBox();
            this.lblSyncTime = new Label();
            this.numSyncTime = new NumericUpDown();
            this.chkAddressingByAlias = new CheckBox();
            this.chkAutoAddRegComment = new CheckBox();
            this.grpTimeout = new GroupBox();
            this.lblAbortTxPdo = new Label();
            this.numAbortTxPdo = new NumericUpDown();
            this.chkRepeatTxPdo = new CheckBox();
            this.chkAbortRxPdo = new CheckBox();
            this.chkRepeatRxPdo = new CheckBox();
            this.chkWaitPreop = new CheckBox();
            this.grpStartup = new GroupBox();
            this.rdoAutoReset = new RadioButton();
            this.rdoManualReset = new RadioButton();
            this.btnDefaultStartup = new Button();
            this.grpRegisters = new GroupBox();
            this.tableLayoutRegisters = new TableLayoutPanel();
            this.lblRegisters = new Label();
            this.lstRegisters = new CheckedListBox();
            this.grpRegisterOps = new GroupBox();
            this.btnRegisterManage = new Button();
            this.btnAddRegister = new Button();
            this.btnDeleteRegister = new Button();
            this.btnImportRegisters = new Button();
            this.btnExportRegisters = new Button();
            this.btnConfirm = new Button();
            ((System.ComponentModel.ISupportInitialize)this.numSyncTime).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.numAbortTxPdo).BeginInit();
            this.SuspendLayout();
            // grpSyncTime
            this.lblSyncTime.Text = "SyncTime";
            this.lblSyncTime.Location = new Point(8, 22);
            this.numSyncTime.Maximum = 1000000;
            this.numSyncTime.Location = new Point(110, 20);
            this.grpSyncTime.Text = "SyncTime";
            this.grpSyncTime.Size = new Size(360, 52);
            this.grpSyncTime.Controls.Add(this.lblSyncTime);
            this.grpSyncTime.Controls.Add(this.numSyncTime);
            // settings
            this.chkAddressingByAlias.Text = "AddressingByAlias";
            this.chkAddressingByAlias.AutoSize = true;
            this.chkAutoAddRegComment.Text = "AutoAddRegComment";
            this.chkAutoAddRegComment.AutoSize = true;
            // grpTimeout
            this.lblAbortTxPdo.Text = "AbortTxPdo";
            this.lblAbortTxPdo.Location = new Point(8, 22);
            this.numAbortTxPdo.Maximum = 1000000;
            this.numAbortTxPdo.Location = new Point(110, 20);
            this.chkRepeatTxPdo.Text = "RepeatTxPdo";
            this.chkRepeatTxPdo.Location = new Point(8, 48);
            this.chkAbortRxPdo.Text = "AbortRxPdo";
            this.chkAbortRxPdo.Location = new Point(180, 48);
            this.chkRepeatRxPdo.Text = "RepeatRxPdo";
            this.chkRepeatRxPdo.Location = new Point(8, 72);
            this.chkWaitPreop.Text = "WaitPreop";
            this.chkWaitPreop.Location = new Point(180, 72);
            this.grpTimeout.Text = "Timeout";
            this.grpTimeout.Size = new Size(360, 100);
            this.grpTimeout.Controls.Add(this.lblAbortTxPdo);
            this.grpTimeout.Controls.Add(this.numAbortTxPdo);
            this.grpTimeout.Controls.Add(this.chkRepeatTxPdo);
            this.grpTimeout.Controls.Add(this.chkAbortRxPdo);
            this.grpTimeout.Controls.Add(this.chkRepeatRxPdo);
            this.grpTimeout.Controls.Add(this.chkWaitPreop);
            // grpStartup
            this.rdoAutoReset.Text = "AutoReset";
            this.rdoAutoReset.Location = new Point(8, 20);
            this.rdoManualReset.Text = "ManualReset";
            this.rdoManualReset.Location = new Point(140, 20);
            this.btnDefaultStartup.Text = "DefaultStartup";
            this.btnDefaultStartup.Location = new Point(260, 18);
            this.grpStartup.Text = "Startup";
            this.grpStartup.Size = new Size(360, 52);
            this.grpStartup.Controls.Add(this.rdoAutoReset);
            this.grpStartup.Controls.Add(this.rdoManualReset);
            this.grpStartup.Controls.Add(this.btnDefaultStartup);
            // tableLayoutSettings
            this.tableLayoutSettings.ColumnCount = 1;
            this.tableLayoutSettings.RowCount = 5;
            this.tableLayoutSettings.Dock = DockStyle.Fill;
            this.tableLayoutSettings.Controls.Add(this.grpSyncTime, 0, 0);
            this.tableLayoutSettings.Controls.Add(this.chkAddressingByAlias, 0, 1);
            this.tableLayoutSettings.Controls.Add(this.chkAutoAddRegComment, 0, 2);
            this.tableLayoutSettings.Controls.Add(this.grpTimeout, 0, 3);
            this.tableLayoutSettings.Controls.Add(this.grpStartup, 0, 4);
            this.grpSettings.Text = "Settings";
            this.grpSettings.Dock = DockStyle.Fill;
            this.grpSettings.Controls.Add(this.tableLayoutSettings);
            // grpRegisterOps
            this.btnRegisterManage.Text = "RegisterManage";
            this.btnAddRegister.Text = "AddRegister";
            this.btnDeleteRegister.Text = "DeleteRegister";
            this.btnImportRegisters.Text = "ImportRegisters";
            this.btnExportRegisters.Text = "ExportRegisters";
            FlowLayoutPanel ops = new FlowLayoutPanel { Dock = DockStyle.Fill };
            ops.Controls.AddRange(new Control[] { this.btnRegisterManage, this.btnAddRegister, this.btnDeleteRegister, this.btnImportRegisters, this.btnExportRegisters });
            this.grpRegisterOps.Text = "Registers";
            this.grpRegisterOps.Dock = DockStyle.Fill;
            this.grpRegisterOps.Controls.Add(ops);
            // grpRegisters
            this.lblRegisters.Text = "Registers";
            this.lblRegisters.AutoSize = true;
            this.lstRegisters.Dock = DockStyle.Fill;
            this.tableLayoutRegisters.ColumnCount = 1;
            this.tableLayoutRegisters.RowCount = 3;
            this.tableLayoutRegisters.Dock = DockStyle.Fill;
            this.tableLayoutRegisters.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutRegisters.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutRegisters.RowStyles.Add(new RowStyle(SizeType.Absolute, 70F));
            this.tableLayoutRegisters.Controls.Add(this.lblRegisters, 0, 0);
            this.tableLayoutRegisters.Controls.Add(this.lstRegisters, 0, 1);
            this.tableLayoutRegisters.Controls.Add(this.grpRegisterOps, 0, 2);
            this.grpRegisters.Text = "Registers";
            this.grpRegisters.Dock = DockStyle.Fill;
            this.grpRegisters.Controls.Add(this.tableLayoutRegisters);
            // btnConfirm
            this.btnConfirm.Text = "Confirm";
            this.btnConfirm.DialogResult = DialogResult.OK;
            this.btnConfirm.Anchor = AnchorStyles.Right;
            // tableLayoutMain
            this.tableLayoutMain.ColumnCount = 2;
            this.tableLayoutMain.RowCount = 2;
            this.tableLayoutMain.Dock = DockStyle.Fill;
            this.tableLayoutMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
            this.tableLayoutMain.Controls.Add(this.grpSettings, 0, 0);
            this.tableLayoutMain.Controls.Add(this.grpRegisters, 1, 0);
            this.tableLayoutMain.Controls.Add(this.btnConfirm, 1, 1);
            // ParamsConfigForm
            this.AcceptButton = this.btnConfirm;
            this.ClientSize = new Size(780, 460);
            this.Controls.Add(this.tableLayoutMain);
            this.Name = "ParamsConfigForm";
            this.Text = "ParamsConfigForm";
            ((System.ComponentModel.ISupportInitialize)this.numSyncTime).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.numAbortTxPdo).EndInit();
            this.ResumeLayout(false);
        }
    }
}
