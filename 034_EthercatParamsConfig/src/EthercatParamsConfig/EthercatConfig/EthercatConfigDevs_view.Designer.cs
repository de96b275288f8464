namespace EthercatParamsConfig.EthercatConfig
{
    partial class EthercatConfigDevs_view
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( EthercatConfigDevs_view ) );
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.ethercatDevTree_view1 = new EthercatDevTree_view();
            this.ethercatConfig_view1 = new EthercatConfig_view();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            resources.ApplyResources( this.splitContainer1, "splitContainer1" );
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add( this.ethercatDevTree_view1 );
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add( this.ethercatConfig_view1 );
            // 
            // ethercatDevTree_view1
            // 
            resources.ApplyResources( this.ethercatDevTree_view1, "ethercatDevTree_view1" );
            this.ethercatDevTree_view1.Name = "ethercatDevTree_view1";
            // 
            // ethercatConfig_view1
            // 
            resources.ApplyResources( this.ethercatConfig_view1, "ethercatConfig_view1" );
            this.ethercatConfig_view1.Editable = true;
            this.ethercatConfig_view1.Name = "ethercatConfig_view1";
            // 
            // EthercatConfigDevs_view
            // 
            resources.ApplyResources( this, "$this" );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add( this.splitContainer1 );
            this.Name = "EthercatConfigDevs_view";
            this.splitContainer1.Panel1.ResumeLayout( false );
            this.splitContainer1.Panel2.ResumeLayout( false );
            this.splitContainer1.ResumeLayout( false );
            this.ResumeLayout( false );
        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private EthercatDevTree_view ethercatDevTree_view1;
        private EthercatConfig_view ethercatConfig_view1;
    }
}
