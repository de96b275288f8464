namespace EthercatParamsConfig.ESCRegisters
{
    partial class RegDesc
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( RegDesc ) );
            this.olvRegZData = new BrightIdeasSoftware.ObjectListView();
            this.olvColumn5 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn7 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn6 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn1 = new BrightIdeasSoftware.OLVColumn();
            ( (System.ComponentModel.ISupportInitialize)( this.olvRegZData ) ).BeginInit();
            this.SuspendLayout();
            // 
            // olvRegZData
            // 
            resources.ApplyResources( this.olvRegZData, "olvRegZData" );
            this.olvRegZData.AllColumns.Add( this.olvColumn5 );
            this.olvRegZData.AllColumns.Add( this.olvColumn7 );
            this.olvRegZData.AllColumns.Add( this.olvColumn6 );
            this.olvRegZData.AllColumns.Add( this.olvColumn1 );
            this.olvRegZData.AlternateRowBackColor = System.Drawing.Color.White;
            this.olvRegZData.CellEditActivation = BrightIdeasSoftware.ObjectListView.CellEditActivateMode.SingleClick;
            this.olvRegZData.CellEditUseWholeCell = false;
            this.olvRegZData.Columns.AddRange( new System.Windows.Forms.ColumnHeader[] {
            this.olvColumn5,
            this.olvColumn7,
            this.olvColumn6,
            this.olvColumn1} );
            this.olvRegZData.Cursor = System.Windows.Forms.Cursors.Default;
            this.olvRegZData.FullRowSelect = true;
            this.olvRegZData.GridLines = true;
            this.olvRegZData.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.olvRegZData.HideSelection = false;
            this.olvRegZData.MultiSelect = false;
            this.olvRegZData.Name = "olvRegZData";
            this.olvRegZData.OverlayText.Text = resources.GetString( "resource.Text" );
            this.olvRegZData.ShowCommandMenuOnRightClick = true;
            this.olvRegZData.ShowGroups = false;
            this.olvRegZData.ShowImagesOnSubItems = true;
            this.olvRegZData.ShowItemToolTips = true;
            this.olvRegZData.UnfocusedSelectedBackColor = System.Drawing.SystemColors.Highlight;
            this.olvRegZData.UnfocusedSelectedForeColor = System.Drawing.SystemColors.HighlightText;
            this.olvRegZData.UseAlternatingBackColors = true;
            this.olvRegZData.UseCellFormatEvents = true;
            this.olvRegZData.UseCompatibleStateImageBehavior = false;
            this.olvRegZData.UseFilterIndicator = true;
            this.olvRegZData.UseFiltering = true;
            this.olvRegZData.UseHotItem = true;
            this.olvRegZData.UseHyperlinks = true;
            this.olvRegZData.View = System.Windows.Forms.View.Details;
            // 
            // olvColumn5
            // 
            this.olvColumn5.AspectName = "";
            resources.ApplyResources( this.olvColumn5, "olvColumn5" );
            // 
            // olvColumn7
            // 
            this.olvColumn7.AspectName = "";
            resources.ApplyResources( this.olvColumn7, "olvColumn7" );
            // 
            // olvColumn6
            // 
            this.olvColumn6.AspectName = "";
            resources.ApplyResources( this.olvColumn6, "olvColumn6" );
            // 
            // olvColumn1
            // 
            resources.ApplyResources( this.olvColumn1, "olvColumn1" );
            // 
            // RegDesc
            // 
            resources.ApplyResources( this, "$this" );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add( this.olvRegZData );
            this.Name = "RegDesc";
            ( (System.ComponentModel.ISupportInitialize)( this.olvRegZData ) ).EndInit();
            this.ResumeLayout( false );
        }

        private BrightIdeasSoftware.ObjectListView olvRegZData;
        private BrightIdeasSoftware.OLVColumn olvColumn5;
        private BrightIdeasSoftware.OLVColumn olvColumn6;
        private BrightIdeasSoftware.OLVColumn olvColumn7;
        private BrightIdeasSoftware.OLVColumn olvColumn1;
    }
}
