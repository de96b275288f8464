/*
 * A dockable window that lists monitored nodes in a MonitorTreeListView and keeps its manager,
 * project name and window index. The constructor sets up the form's controls and then adds the
 * tree view to panel2. It configures the tree view's layout between BeginInit and EndInit. Docking
 * it with Fill makes the fixed location and size only starting values. Closing is routed through
 * FreeMonitoringForm_FormClosing.
 */
using System.Windows.Forms;
using Support.Common;
using FreeMonitor.MonitorNode;
using System.IO;
using WeifenLuo.WinFormsUI.Docking;
using Localization;

namespace FreeMonitor
{
    public partial class FreeMonitoringForm : DockContent
    {
        private bool isReady;

        private int index;

        private bool isOnline;

        private FreeMonitorManager manager;

        private MonitorTreeListView treeListView;

        private string prjName;

        private readonly Translator.UiTexts uiTexts;

        internal bool suppressEvents;

        internal bool isClosing;

        internal bool IsReady
        {
            get { return isReady; }
            set { isReady = value; }
        }

        public FreeMonitoringForm(FreeMonitorManager manager, string prjName, int index)
        {
            IsReady = true;
            this.manager = manager;
            this.prjName = prjName;
            this.index = index;
            // Created before InitializeComponent, so the designer code never touches it, and it
            // can only be added to panel2 once InitializeComponent has created that panel.
            treeListView = new MonitorTreeListView(true);
            // The designer code does not set Text, so this title taken from the project file name
            // without its extension survives InitializeComponent.
            Text = Path.GetFileNameWithoutExtension(prjName);
            InitializeComponent();

            ((System.ComponentModel.ISupportInitialize)(this.treeListView)).BeginInit();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(treeListView);
            // 
            // FreeMonitoringForm
            // 
            treeListView.AllowColumnReorder = true;
            treeListView.Location = new System.Drawing.Point(-1, 1);
            treeListView.Size = new System.Drawing.Size(384, 178);
            treeListView.Dock = DockStyle.Fill;
            treeListView.FullRowSelect = true;
            treeListView.HideSelection = false;
            treeListView.GridLines = true;
            treeListView.View = System.Windows.Forms.View.Details;
            treeListView.MultiSelect = true;
            TabText = "监控窗口";
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(FreeMonitoringForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.treeListView)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
