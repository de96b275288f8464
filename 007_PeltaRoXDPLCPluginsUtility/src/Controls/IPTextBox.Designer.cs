namespace PeltaRo.XDPLC.Plugins.Utility.Controls
{
    partial class IPTextBox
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
            this.txtIP1 = new System.Windows.Forms.TextBox();
            this.txtIP2 = new System.Windows.Forms.TextBox();
            this.txtIP3 = new System.Windows.Forms.TextBox();
            this.txtIP4 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // txtIP1
            // 
            this.txtIP1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtIP1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtIP1.ImeMode = System.Windows.Forms.ImeMode.Close;
            this.txtIP1.Location = new System.Drawing.Point(0, 1);
            this.txtIP1.MaxLength = 3;
            this.txtIP1.Name = "txtIP1";
            this.txtIP1.Size = new System.Drawing.Size(20, 14);
            this.txtIP1.TabIndex = 0;
            this.txtIP1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtIP1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtIP1_KeyDown_1);
            this.txtIP1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtIP1_KeyUp);
            // 
            // txtIP2
            // 
            this.txtIP2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtIP2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtIP2.ImeMode = System.Windows.Forms.ImeMode.Close;
            this.txtIP2.Location = new System.Drawing.Point(26, 1);
            this.txtIP2.MaxLength = 3;
            this.txtIP2.Name = "txtIP2";
            this.txtIP2.Size = new System.Drawing.Size(20, 14);
            this.txtIP2.TabIndex = 2;
            this.txtIP2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtIP2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtIP1_KeyDown_1);
            this.txtIP2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtIP1_KeyUp);
            // 
            // txtIP3
            // 
            this.txtIP3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtIP3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtIP3.ImeMode = System.Windows.Forms.ImeMode.Close;
            this.txtIP3.Location = new System.Drawing.Point(52, 1);
            this.txtIP3.MaxLength = 3;
            this.txtIP3.Name = "txtIP3";
            this.txtIP3.Size = new System.Drawing.Size(20, 14);
            this.txtIP3.TabIndex = 4;
            this.txtIP3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtIP3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtIP1_KeyDown_1);
            this.txtIP3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtIP1_KeyUp);
            // 
            // txtIP4
            // 
            this.txtIP4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtIP4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtIP4.ImeMode = System.Windows.Forms.ImeMode.Close;
            this.txtIP4.Location = new System.Drawing.Point(78, 1);
            this.txtIP4.MaxLength = 3;
            this.txtIP4.Name = "txtIP4";
            this.txtIP4.Size = new System.Drawing.Size(20, 14);
            this.txtIP4.TabIndex = 6;
            this.txtIP4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtIP4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtIP1_KeyDown_1);
            this.txtIP4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtIP1_KeyUp);
            // 
            // IPTextBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.txtIP4);
            this.Controls.Add(this.txtIP3);
            this.Controls.Add(this.txtIP2);
            this.Controls.Add(this.txtIP1);
            this.Name = "IPTextBox";
            this.Size = new System.Drawing.Size(101, 18);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.IPTextBox_Paint);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox txtIP1;
        private System.Windows.Forms.TextBox txtIP2;
        private System.Windows.Forms.TextBox txtIP3;
        private System.Windows.Forms.TextBox txtIP4;
    }
}
