namespace EthercatParamsConfig.Oscilloscope
{
    partial class TargetSelection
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TargetSelection));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtXVar = new System.Windows.Forms.TextBox();
            this.txtYVar = new System.Windows.Forms.TextBox();
            this.BtnColor = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rBtnFalse = new System.Windows.Forms.RadioButton();
            this.rBtnTrue = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.combAxes = new System.Windows.Forms.ComboBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.cbxAddtype1 = new System.Windows.Forms.ComboBox();
            this.cbxAddtype2 = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.btnOK, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnCancel, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel2, 3);
            this.tableLayoutPanel2.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.label3, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.label4, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.txtXVar, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtYVar, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.BtnColor, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.panel1, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.label5, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.combAxes, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.comboBox1, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.comboBox2, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.cbxAddtype1, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.cbxAddtype2, 1, 1);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // txtXVar
            // 
            resources.ApplyResources(this.txtXVar, "txtXVar");
            this.txtXVar.Name = "txtXVar";
            this.txtXVar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtXVar_KeyPress);
            this.txtXVar.Validated += new System.EventHandler(this.txtXVar_Validated);
            // 
            // txtYVar
            // 
            resources.ApplyResources(this.txtYVar, "txtYVar");
            this.txtYVar.Name = "txtYVar";
            this.txtYVar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtYVar_KeyPress);
            this.txtYVar.Validated += new System.EventHandler(this.txtYVar_Validated);
            // 
            // BtnColor
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.BtnColor, 3);
            resources.ApplyResources(this.BtnColor, "BtnColor");
            this.BtnColor.Name = "BtnColor";
            this.BtnColor.UseVisualStyleBackColor = true;
            this.BtnColor.Click += new System.EventHandler(this.BtnColor_Click);
            // 
            // panel1
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.panel1, 3);
            this.panel1.Controls.Add(this.rBtnFalse);
            this.panel1.Controls.Add(this.rBtnTrue);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // rBtnFalse
            // 
            resources.ApplyResources(this.rBtnFalse, "rBtnFalse");
            this.rBtnFalse.Name = "rBtnFalse";
            this.rBtnFalse.TabStop = true;
            this.rBtnFalse.UseVisualStyleBackColor = true;
            this.rBtnFalse.CheckedChanged += new System.EventHandler(this.rBtnTrue_CheckedChanged);
            // 
            // rBtnTrue
            // 
            resources.ApplyResources(this.rBtnTrue, "rBtnTrue");
            this.rBtnTrue.Name = "rBtnTrue";
            this.rBtnTrue.TabStop = true;
            this.rBtnTrue.UseVisualStyleBackColor = true;
            this.rBtnTrue.CheckedChanged += new System.EventHandler(this.rBtnTrue_CheckedChanged);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // combAxes
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.combAxes, 3);
            resources.ApplyResources(this.combAxes, "combAxes");
            this.combAxes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combAxes.FormattingEnabled = true;
            this.combAxes.Name = "combAxes";
            this.combAxes.SelectedIndexChanged += new System.EventHandler(this.combAxes_SelectedIndexChanged);
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox1, "comboBox1");
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox2, "comboBox2");
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
            // 
            // cbxAddtype1
            // 
            resources.ApplyResources(this.cbxAddtype1, "cbxAddtype1");
            this.cbxAddtype1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAddtype1.FormattingEnabled = true;
            this.cbxAddtype1.Name = "cbxAddtype1";
            this.cbxAddtype1.SelectedIndexChanged += new System.EventHandler(this.cbxAddtype1_SelectedIndexChanged);
            // 
            // cbxAddtype2
            // 
            resources.ApplyResources(this.cbxAddtype2, "cbxAddtype2");
            this.cbxAddtype2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAddtype2.FormattingEnabled = true;
            this.cbxAddtype2.Name = "cbxAddtype2";
            this.cbxAddtype2.SelectedIndexChanged += new System.EventHandler(this.cbxAddtype2_SelectedIndexChanged);
            // 
            // TargetSelection
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "TargetSelection";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtXVar;
        private System.Windows.Forms.TextBox txtYVar;
        private System.Windows.Forms.Button BtnColor;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rBtnFalse;
        private System.Windows.Forms.RadioButton rBtnTrue;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox combAxes;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.ComboBox cbxAddtype1;
        private System.Windows.Forms.ComboBox cbxAddtype2;
    }
}
