namespace Cursor_Difference
{
    partial class CursorDif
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CursorDif));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolBtnTime = new System.Windows.Forms.ToolStripButton();
            this.toolBtnXaxes = new System.Windows.Forms.ToolStripButton();
            this.toolBtnYAxes = new System.Windows.Forms.ToolStripButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lvTime = new System.Windows.Forms.ListView();
            this.lvXAxes = new System.Windows.Forms.ListView();
            this.lvYAxes = new System.Windows.Forms.ListView();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.toolStrip1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolBtnTime,
            this.toolBtnXaxes,
            this.toolBtnYAxes});
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Name = "toolStrip1";
            // 
            // toolBtnTime
            // 
            this.toolBtnTime.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.toolBtnTime, "toolBtnTime");
            this.toolBtnTime.Name = "toolBtnTime";
            this.toolBtnTime.Click += new System.EventHandler(this.toolBtnTime_Click);
            // 
            // toolBtnXaxes
            // 
            this.toolBtnXaxes.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.toolBtnXaxes, "toolBtnXaxes");
            this.toolBtnXaxes.Name = "toolBtnXaxes";
            this.toolBtnXaxes.Click += new System.EventHandler(this.toolBtnXaxes_Click);
            // 
            // toolBtnYAxes
            // 
            this.toolBtnYAxes.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.toolBtnYAxes, "toolBtnYAxes");
            this.toolBtnYAxes.Name = "toolBtnYAxes";
            this.toolBtnYAxes.Click += new System.EventHandler(this.toolBtnYAxes_Click);
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.lvTime, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lvXAxes, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lvYAxes, 0, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // lvTime
            // 
            resources.ApplyResources(this.lvTime, "lvTime");
            this.lvTime.FullRowSelect = true;
            this.lvTime.GridLines = true;
            this.lvTime.Name = "lvTime";
            this.lvTime.UseCompatibleStateImageBehavior = false;
            this.lvTime.View = System.Windows.Forms.View.Details;
            this.lvTime.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lvTime_MouseClick);
            this.lvTime.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lvTime_MouseDown);
            // 
            // lvXAxes
            // 
            resources.ApplyResources(this.lvXAxes, "lvXAxes");
            this.lvXAxes.FullRowSelect = true;
            this.lvXAxes.GridLines = true;
            this.lvXAxes.Name = "lvXAxes";
            this.lvXAxes.UseCompatibleStateImageBehavior = false;
            this.lvXAxes.View = System.Windows.Forms.View.Details;
            this.lvXAxes.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lvXAxes_MouseDown);
            // 
            // lvYAxes
            // 
            resources.ApplyResources(this.lvYAxes, "lvYAxes");
            this.lvYAxes.FullRowSelect = true;
            this.lvYAxes.GridLines = true;
            this.lvYAxes.Name = "lvYAxes";
            this.lvYAxes.UseCompatibleStateImageBehavior = false;
            this.lvYAxes.View = System.Windows.Forms.View.Details;
            this.lvYAxes.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lvYAxes_MouseClick);
            this.lvYAxes.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lvYAxes_MouseDown);
            // 
            // textBox1
            // 
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            this.textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
            this.textBox1.Leave += new System.EventHandler(this.textBox1_Leave);
            // 
            // CursorDif
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.toolStrip1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CursorDif";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolBtnTime;
        private System.Windows.Forms.ToolStripButton toolBtnXaxes;
        private System.Windows.Forms.ToolStripButton toolBtnYAxes;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.ListView lvYAxes;
        private System.Windows.Forms.ListView lvXAxes;
        private System.Windows.Forms.ListView lvTime;
        private System.Windows.Forms.TextBox textBox1;
    }
}
