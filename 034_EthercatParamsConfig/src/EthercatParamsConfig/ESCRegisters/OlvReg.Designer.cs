namespace EthercatParamsConfig.ESCRegisters
{
    partial class OlvReg
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( OlvReg ) );
            this.olv = new BrightIdeasSoftware.ObjectListView();
            this.olvColumn1 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn2 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn3 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn4 = new BrightIdeasSoftware.OLVColumn();
            this.toolTip1 = new System.Windows.Forms.ToolTip( this.components );
            ( (System.ComponentModel.ISupportInitialize)( this.olv ) ).BeginInit();
            this.SuspendLayout();
            // 
            // olv
            // 
            resources.ApplyResources( this.olv, "olv" );
            this.olv.AllColumns.Add( this.olvColumn1 );
            this.olv.AllColumns.Add( this.olvColumn2 );
            this.olv.AllColumns.Add( this.olvColumn3 );
            this.olv.AllColumns.Add( this.olvColumn4 );
            this.olv.AlternateRowBackColor = System.Drawing.Color.White;
            this.olv.CellEditUseWholeCell = false;
            this.olv.Columns.AddRange( new System.Windows.Forms.ColumnHeader[] {
            this.olvColumn1,
            this.olvColumn2,
            this.olvColumn3,
            this.olvColumn4} );
            this.olv.Cursor = System.Windows.Forms.Cursors.Default;
            this.olv.FullRowSelect = true;
            this.olv.GridLines = true;
            this.olv.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.olv.HideSelection = false;
            this.olv.MultiSelect = false;
            this.olv.Name = "olv";
            this.olv.OverlayText.Text = resources.GetString( "resource.Text" );
            this.olv.ShowGroups = false;
            this.toolTip1.SetToolTip( this.olv, resources.GetString( "olv.ToolTip" ) );
            this.olv.UnfocusedSelectedBackColor = System.Drawing.SystemColors.Highlight;
            this.olv.UnfocusedSelectedForeColor = System.Drawing.SystemColors.HighlightText;
            this.olv.UseCompatibleStateImageBehavior = false;
            this.olv.View = System.Windows.Forms.View.Details;
            // 
            // olvColumn1
            // 
            this.olvColumn1.AspectName = "";
            resources.ApplyResources( this.olvColumn1, "olvColumn1" );
            // 
            // olvColumn2
            // 
            this.olvColumn2.AspectName = "";
            resources.ApplyResources( this.olvColumn2, "olvColumn2" );
            // 
            // olvColumn3
            // 
            this.olvColumn3.AspectName = "";
            resources.ApplyResources( this.olvColumn3, "olvColumn3" );
            // 
            // olvColumn4
            // 
            resources.ApplyResources( this.olvColumn4, "olvColumn4" );
            // 
            // OlvReg
            // 
            resources.ApplyResources( this, "$this" );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add( this.olv );
            this.Name = "OlvReg";
            this.toolTip1.SetToolTip( this, resources.GetString( "$this.ToolTip" ) );
            ( (System.ComponentModel.ISupportInitialize)( this.olv ) ).EndInit();
            this.ResumeLayout( false );
        }

        private BrightIdeasSoftware.ObjectListView olv;
        private BrightIdeasSoftware.OLVColumn olvColumn1;
        private BrightIdeasSoftware.OLVColumn olvColumn2;
        private BrightIdeasSoftware.OLVColumn olvColumn3;
        private System.Windows.Forms.ToolTip toolTip1;
        private BrightIdeasSoftware.OLVColumn olvColumn4;
    }
}
