/*
 * A modal WinForms dialog for picking which register monitor nodes to add to the oscilloscope. Its
 * constructor takes the monitor nodes, the current channel configurations, the saved channel
 * groups, and two flags for axis and motion configuration. It lays them out in an ObjectListView
 * TreeListView with four columns, a combo box, two extra buttons, and OK/Cancel. Closing, tooltip
 * and cell-format events are handled by the private handlers, and ConfigText is public so the
 * caller can read it after the dialog closes.
 */
using BrightIdeasSoftware;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Oscilloscope;

namespace Oscilloscope
{
    public partial class AddToOscillationForm : Form
    {
        private OscMonitorNodes _OscData;
        /// <summary>
        /// Register nodes grouped into lists, one inner list per group.
        /// </summary>
        private List<List<RegMonitorNode>> _RegGroups;
        private List<List<RegMonitorNode>> _1SelectedRegGroups;
        private List<OscChannelConfigs> _OscConfigData;
        private ChannelConfigGroups _HistoryChannelGroups;
        public string ConfigText;
        private Color backupColor;
        private ViewState _ViewState;
        /// <summary>
        /// Stays null unless the designer adds components, which is why Dispose checks it before
        /// use.
        /// </summary>
        private IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private Button B_OK;
        private Button btn_Cancel;
        private TableLayoutPanel tableLayoutPanel3;
        private Label label1;
        private ComboBox comboBox1;
        private TreeListView treeListView1;
        private OLVColumn olvColumn1;
        private OLVColumn olvColumn2;
        private OLVColumn olvColumn3;
        private OLVColumn olvColumn4;
        private Button button1;
        private Button button2;
        /// <summary>
        /// SupportAxisConfig and isMontionConfig are plain flags passed in by the caller and are
        /// not stored in any field shown here.
        /// </summary>
        public AddToOscillationForm(OscMonitorNodes regStructs, List<OscChannelConfigs> OscConfigData, ChannelConfigGroups historyChannelGroups, bool SupportAxisConfig, bool isMontionConfig)
        {

        }
        private void SetLang()
        {
        }
        private void SetStyle()
        {
        }
        private void NodeTool_ShowingTooltip(object sender, ToolTipShowingEventArgs e)
        {
        }
        private void FormatColumn(object sender, FormatCellEventArgs e)
        {
        }
        private void AddToOscillationForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
        private void B_OK_Click(object sender, EventArgs e)
        {
        }
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
        }
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose (disposing is true).
            // During finalization other managed objects may already be gone, so only the base
            // class runs.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
        }
    }
}
