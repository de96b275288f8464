namespace EthercatParamsConfig.COEOnline
{
    partial class SetValueForm
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetValueForm));
            this.labDec = new System.Windows.Forms.Label();
            this.labHex = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lab = new System.Windows.Forms.Label();
            this.txtDec = new System.Windows.Forms.TextBox();
            this.txtHex = new System.Windows.Forms.TextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnBooltrue = new System.Windows.Forms.Button();
            this.btnBoolfalse = new System.Windows.Forms.Button();
            this.txtBinary = new System.Windows.Forms.TextBox();
            this.txtBitCount = new System.Windows.Forms.TextBox();
            this.txtString = new System.Windows.Forms.TextBox();
            this.labString = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // labDec
            // 
            resources.ApplyResources(this.labDec, "labDec");
            this.labDec.Name = "labDec";
            // 
            // labHex
            // 
            resources.ApplyResources(this.labHex, "labHex");
            this.labHex.Name = "labHex";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // lab
            // 
            resources.ApplyResources(this.lab, "lab");
            this.lab.Name = "lab";
            // 
            // txtDec
            // 
            resources.ApplyResources(this.txtDec, "txtDec");
            this.txtDec.Name = "txtDec";
            this.txtDec.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDec_KeyPress);
            this.txtDec.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtDec_KeyUp);
            // 
            // txtHex
            // 
            resources.ApplyResources(this.txtHex, "txtHex");
            this.txtHex.Name = "txtHex";
            this.txtHex.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHex_KeyPress);
            this.txtHex.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtHex_KeyUp);
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // btnBooltrue
            // 
            resources.ApplyResources(this.btnBooltrue, "btnBooltrue");
            this.btnBooltrue.Name = "btnBooltrue";
            this.btnBooltrue.UseVisualStyleBackColor = true;
            this.btnBooltrue.Click += new System.EventHandler(this.btnBooltrue_Click);
            // 
            // btnBoolfalse
            // 
            resources.ApplyResources(this.btnBoolfalse, "btnBoolfalse");
            this.btnBoolfalse.Name = "btnBoolfalse";
            this.btnBoolfalse.UseVisualStyleBackColor = true;
            this.btnBoolfalse.Click += new System.EventHandler(this.btnBoolfalse_Click);
            // 
            // txtBinary
            // 
            resources.ApplyResources(this.txtBinary, "txtBinary");
            this.txtBinary.Name = "txtBinary";
            // 
            // txtBitCount
            // 
            resources.ApplyResources(this.txtBitCount, "txtBitCount");
            this.txtBitCount.Name = "txtBitCount";
            this.txtBitCount.ReadOnly = true;
            // 
            // txtString
            // 
            resources.ApplyResources(this.txtString, "txtString");
            this.txtString.Name = "txtString";
            this.txtString.ReadOnly = true;
            // 
            // labString
            // 
            resources.ApplyResources(this.labString, "labString");
            this.labString.Name = "labString";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.txtString, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.labString, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.labHex, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lab, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtDec, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtHex, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.labDec, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel3, 1, 5);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.btnBoolfalse);
            this.panel1.Controls.Add(this.btnBooltrue);
            this.panel1.Name = "panel1";
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Controls.Add(this.txtBitCount);
            this.panel2.Controls.Add(this.txtBinary);
            this.panel2.Name = "panel2";
            // 
            // panel3
            // 
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Controls.Add(this.btnCancel);
            this.panel3.Controls.Add(this.btnOk);
            this.panel3.Name = "panel3";
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // SetValueForm
            // 
            this.AcceptButton = this.btnOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.tableLayoutPanel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetValueForm";
            this.ShowIcon = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SetValue_FormClosing);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label labDec;
        private System.Windows.Forms.Label labHex;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lab;
        private System.Windows.Forms.TextBox txtDec;
        private System.Windows.Forms.TextBox txtHex;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnBooltrue;
        private System.Windows.Forms.Button btnBoolfalse;
        private System.Windows.Forms.TextBox txtBinary;
        private System.Windows.Forms.TextBox txtBitCount;
        private System.Windows.Forms.TextBox txtString;
        private System.Windows.Forms.Label labString;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btnCancel;
    }
}
