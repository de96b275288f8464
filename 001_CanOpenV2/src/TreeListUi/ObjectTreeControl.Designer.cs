namespace TreeListUi
{
    partial class ObjectTreeControl
    {
        /// <summary> 
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tLPWrap;
        private System.Windows.Forms.TableLayoutPanel tLPStrip_Content;
        private System.Windows.Forms.ToolStrip toolStrip_NodeTree;
        private System.Windows.Forms.ToolStripButton ToolStripBtn_JSONSave;
        private System.Windows.Forms.ToolStripButton ToolStripBtn_JSONLoad;
        private System.Windows.Forms.ToolStrip toolStrip_NodeList;
        private BrightIdeasSoftware.TreeListView treeListView_Node;
        private BrightIdeasSoftware.OLVColumn olvColumn_Name;

        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tLPWrap = new System.Windows.Forms.TableLayoutPanel();
            this.tLPStrip_Content = new System.Windows.Forms.TableLayoutPanel();
            this.toolStrip_NodeTree = new System.Windows.Forms.ToolStrip();
            this.ToolStripBtn_JSONSave = new System.Windows.Forms.ToolStripButton();
            this.ToolStripBtn_JSONLoad = new System.Windows.Forms.ToolStripButton();
            this.toolStrip_NodeList = new System.Windows.Forms.ToolStrip();
            this.treeListView_Node = new BrightIdeasSoftware.TreeListView();
            this.olvColumn_Name = new BrightIdeasSoftware.OLVColumn();
            this.tLPWrap.SuspendLayout();
            this.tLPStrip_Content.SuspendLayout();
            this.toolStrip_NodeTree.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListView_Node)).BeginInit();
            this.SuspendLayout();
            // 
            // tLPWrap
            // 
            this.tLPWrap.ColumnCount = 1;
            this.tLPWrap.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tLPWrap.Controls.Add(this.tLPStrip_Content, 0, 1);
            this.tLPWrap.Controls.Add(this.toolStrip_NodeTree, 0, 0);
            this.tLPWrap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLPWrap.Location = new System.Drawing.Point(0, 0);
            this.tLPWrap.Name = "tLPWrap";
            this.tLPWrap.RowCount = 3;
            this.tLPWrap.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tLPWrap.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tLPWrap.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tLPWrap.Size = new System.Drawing.Size(571, 638);
            this.tLPWrap.TabIndex = 6;
            // 
            // tLPStrip_Content
            // 
            this.tLPStrip_Content.ColumnCount = 1;
            this.tLPStrip_Content.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tLPStrip_Content.Controls.Add(this.toolStrip_NodeList, 0, 0);
            this.tLPStrip_Content.Controls.Add(this.treeListView_Node, 0, 1);
            this.tLPStrip_Content.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLPStrip_Content.Location = new System.Drawing.Point(3, 300);
            this.tLPStrip_Content.Name = "tLPStrip_Content";
            this.tLPStrip_Content.RowCount = 2;
            this.tLPStrip_Content.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tLPStrip_Content.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tLPStrip_Content.Size = new System.Drawing.Size(565, 335);
            this.tLPStrip_Content.TabIndex = 2;
            // 
            // toolStrip_NodeTree
            // 
            this.toolStrip_NodeTree.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripBtn_JSONSave,
            this.ToolStripBtn_JSONLoad});
            this.toolStrip_NodeTree.Location = new System.Drawing.Point(0, 0);
            this.toolStrip_NodeTree.Name = "toolStrip_NodeTree";
            this.toolStrip_NodeTree.Size = new System.Drawing.Size(571, 25);
            this.toolStrip_NodeTree.TabIndex = 3;
            this.toolStrip_NodeTree.Text = "toolStrip1";
            // 
            // ToolStripBtn_JSONSave
            // 
            this.ToolStripBtn_JSONSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToolStripBtn_JSONSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripBtn_JSONSave.Name = "ToolStripBtn_JSONSave";
            this.ToolStripBtn_JSONSave.Size = new System.Drawing.Size(72, 22);
            this.ToolStripBtn_JSONSave.Text = "JSON 저장";
            this.ToolStripBtn_JSONSave.Click += new System.EventHandler(this.ToolStripBtn_JSONSave_Click);
            // 
            // ToolStripBtn_JSONLoad
            // 
            this.ToolStripBtn_JSONLoad.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToolStripBtn_JSONLoad.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripBtn_JSONLoad.Name = "ToolStripBtn_JSONLoad";
            this.ToolStripBtn_JSONLoad.Size = new System.Drawing.Size(72, 22);
            this.ToolStripBtn_JSONLoad.Text = "JSON 로드";
            this.ToolStripBtn_JSONLoad.Click += new System.EventHandler(this.ToolStripBtn_JSONLoad_Click);
            // 
            // toolStrip_NodeList
            // 
            this.toolStrip_NodeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip_NodeList.Location = new System.Drawing.Point(0, 0);
            this.toolStrip_NodeList.Margin = new System.Windows.Forms.Padding(0);
            this.toolStrip_NodeList.Name = "toolStrip_NodeList";
            this.toolStrip_NodeList.Size = new System.Drawing.Size(565, 25);
            this.toolStrip_NodeList.TabIndex = 6;
            this.toolStrip_NodeList.Text = "toolStrip1";
            // 
            // treeListView_Node
            // 
            this.treeListView_Node.AllColumns.Add(this.olvColumn_Name);
            this.treeListView_Node.CellEditUseWholeCell = false;
            this.treeListView_Node.CheckBoxes = true;
            this.treeListView_Node.Columns.AddRange(new BrightIdeasSoftware.OLVColumn[] {
            this.olvColumn_Name});
            this.treeListView_Node.Cursor = System.Windows.Forms.Cursors.Default;
            this.treeListView_Node.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListView_Node.FullRowSelect = true;
            this.treeListView_Node.HideSelection = false;
            this.treeListView_Node.LabelEdit = true;
            this.treeListView_Node.Location = new System.Drawing.Point(3, 28);
            this.treeListView_Node.Name = "treeListView_Node";
            this.treeListView_Node.ShowGroups = false;
            this.treeListView_Node.Size = new System.Drawing.Size(559, 304);
            this.treeListView_Node.TabIndex = 0;
            this.treeListView_Node.UseAlternatingBackColors = true;
            this.treeListView_Node.UseCellFormatEvents = true;
            this.treeListView_Node.UseCompatibleStateImageBehavior = false;
            this.treeListView_Node.UseFilterIndicator = true;
            this.treeListView_Node.UseFiltering = true;
            this.treeListView_Node.UseOverlays = false;
            this.treeListView_Node.View = System.Windows.Forms.View.Details;
            this.treeListView_Node.VirtualMode = true;
            this.treeListView_Node.FormatCell += new System.EventHandler<BrightIdeasSoftware.FormatCellEventArgs>(this.treeListView_Node_FormatCell);
            this.treeListView_Node.CellClick += new System.EventHandler<BrightIdeasSoftware.CellClickEventArgs>(this.treeListView_Node_CellClick);
            this.treeListView_Node.SelectedIndexChanged += new System.EventHandler(this.treeListView_Node_SelectedIndexChanged);
            this.treeListView_Node.ToolTipShowing += new System.EventHandler<BrightIdeasSoftware.ToolTipShowingEventArgs>(this.treeListView_Node_ToolTipShowing);
            // 
            // olvColumn_Name
            // 
            this.olvColumn_Name.CheckBoxes = true;
            this.olvColumn_Name.Text = "Name";
            this.olvColumn_Name.Width = 300;
            // 
            // UserControl1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tLPWrap);
            this.Name = "UserControl1";
            this.Size = new System.Drawing.Size(571, 638);
            this.tLPWrap.ResumeLayout(false);
            this.tLPWrap.PerformLayout();
            this.tLPStrip_Content.ResumeLayout(false);
            this.tLPStrip_Content.PerformLayout();
            this.toolStrip_NodeTree.ResumeLayout(false);
            this.toolStrip_NodeTree.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListView_Node)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
