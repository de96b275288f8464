using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FreeMonitor.MonitorNode;
using Support.Common;

namespace FreeMonitor
{
    /// <summary>The window's toolbar handlers and the node reload.</summary>
    public partial class FreeMonitoringForm
    {
        /// <summary>0 = no comment, 1 = the host's comment when the node has none, 2 = always the host's.</summary>
        internal int commentMode;
        private Timer refreshTimer;

        internal FreeMoniInfo Info => manager.GetInfo(index);

        internal MonitorTreeListView TreeList => treeListView;

        internal bool IsOnline => isOnline;

        /// <summary>Shows the window's nodes with fresh values (when online) and comments.</summary>
        public void ReloadNodes()
        {
            if (isClosing) return;
            var nodes = Info.FreeMoniList;
            if (isOnline)
                foreach (var n in nodes) n.RefreshValue();
            treeListView.CommentGetter = GetNodeComment;
            treeListView.SetObjects(nodes, true);
        }

        private string GetNodeComment(FreeMonitorNode n)
        {
            if (commentMode == 0 || n.IsErr) return "";
            if (n.IsReg)
                return FreeMonitorComm.GetComment?.Invoke(n.MoniComm.RegType, n.MoniComm.RegNo) ?? "";
            return FreeMonitorComm.GetVarComment?.Invoke(n.GetFullPath()) ?? "";
        }

        private void SetCommentMode(int mode, ToolStripMenuItem item)
        {
            commentMode = mode;
            foreach (ToolStripMenuItem m in getCommentToolStripMenuItem.DropDownItems)
                m.Checked = m == item;
            treeListView.CommentColumn.IsVisible = true;
            treeListView.RebuildColumns();
            ReloadNodes();
        }

        private void doNotAutoGetCommentToolStripMenuItem_Click(object sender, EventArgs e) => SetCommentMode(0, doNotAutoGetCommentToolStripMenuItem);

        private void ifEmptyAutoGetCommentToolStripMenuItem_Click(object sender, EventArgs e) => SetCommentMode(1, ifEmptyAutoGetCommentToolStripMenuItem);

        private void alwaysGetCommentToolStripMenuItem_Click(object sender, EventArgs e) => SetCommentMode(2, alwaysGetCommentToolStripMenuItem);

        private void SetOnline(bool online)
        {
            if (online && FreeMonitorComm.GetXNetIsEnable != null && !FreeMonitorComm.GetXNetIsEnable())
                online = false;
            isOnline = online;
            startOnlineBtn.Enabled = !online;
            stopOnlineBtn.Enabled = online;
            FreeMonitorComm.TimerControl?.Invoke(online);
            FreeMonitorComm.SetFreeMonitorBtnCheckState?.Invoke(online);
            if (refreshTimer == null)
            {
                refreshTimer = new Timer { Interval = 300 };
                refreshTimer.Tick += (s, e) => ReloadNodes();
            }
            refreshTimer.Enabled = online;
            ReloadNodes();
        }

        private void startOnlineBtn_Click(object sender, EventArgs e) => SetOnline(true);

        private void stopOnlineBtn_Click(object sender, EventArgs e) => SetOnline(false);

        /// <summary>Hides or shows the display-style column.</summary>
        private void changeHideStyleBtn_Click(object sender, EventArgs e)
        {
            treeListView.StyleColumn.IsVisible = !treeListView.StyleColumn.IsVisible;
            treeListView.RebuildColumns();
        }

        private void isAllVisibleBtn_Click(object sender, EventArgs e)
        {
            foreach (var c in treeListView.AllColumns) c.IsVisible = true;
            treeListView.RebuildColumns();
        }

        /// <summary>The selected nodes, or every node when none is selected.</summary>
        private List<FreeMonitorNode> SelectedNodes()
        {
            var sel = treeListView.SelectedObjects.Cast<FreeMonitorNode>().ToList();
            return sel.Count > 0 ? sel : Info.FreeMoniList.ToList();
        }

        private void ApplyStyle(ShowValStyleEnum style) => Info.ApplyStyle(SelectedNodes(), style);

        private void changeExpressToDecimalToolStripMenuItem_Click(object sender, EventArgs e) => ApplyStyle(ShowValStyleEnum.Decimal);

        private void changeExpressToHexToolStripMenuItem_Click(object sender, EventArgs e) => ApplyStyle(ShowValStyleEnum.Hex);

        private void changeExpressToOctalToolStripMenuItem_Click(object sender, EventArgs e) => ApplyStyle(ShowValStyleEnum.Octal);

        private void changeExpressToBinaryToolStripMenuItem_Click(object sender, EventArgs e) => ApplyStyle(ShowValStyleEnum.Bin);

        private void FreeMonitoringForm_Resize(object sender, EventArgs e)
        {
            if (suppressEvents) return;
            treeListView.ValueColumn.Width = Math.Max(60, panel2.ClientSize.Width - treeListView.NameColumn.Width - treeListView.StyleColumn.Width - treeListView.CommentColumn.Width - 4);
        }

        /// <summary>Closing hides the window (HideOnClose); monitoring stops with it.</summary>
        private void FreeMonitoringForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (isOnline) SetOnline(false);
        }
    }
}
