/*
 * Ties one monitoring form to its node list and index, and passes node adds, removals and clears
 * straight to that list. ApplyStyle writes the new display style into every selected node before
 * any reload. It then reloads the form once per selected node, but only while the form exists, is
 * not disposed and is visible.
 */
using FreeMonitor.MonitorNode;
using Support.Common;
using System;
using System.Collections.Generic;

namespace FreeMonitor
{
	public class FreeMoniInfo
	{
        /// <summary>
        /// Hidden also covers a null form, or one docked in the Hidden state even while Visible is
        /// true.
        /// </summary>
        public bool IsHidden => FreeMoniFrom is null || !FreeMoniFrom.Visible || FreeMoniFrom.DockState is WeifenLuo.WinFormsUI.Docking.DockState.Hidden;

		public bool IsExistForm => !(FreeMoniFrom is null) && !FreeMoniFrom.IsDisposed;

        public bool Visible => !(FreeMoniFrom is null) && FreeMoniFrom.Visible;

        public FreeMonitoringForm FreeMoniFrom;

		public FreeMonitorNodes FreeMoniList;

		public int Index;

		internal void UpdateNodes(int idx, List<FreeMonitorNode> addNodes) => FreeMoniList.AddNodes(idx, addNodes);

        internal void ApplyStyle(List<FreeMonitorNode> selectedNodes, ShowValStyleEnum showStyle)
		{
			foreach (var n in selectedNodes)
			{
                n.MonitorStruct.ShowStyle = showStyle;
            }

            foreach (var n in selectedNodes)
            {
				Refresh(n);
            }
		}

		private void Refresh(FreeMonitorNode n)
        {
            if (!(FreeMoniFrom is null) && !FreeMoniFrom.IsDisposed && FreeMoniFrom.Visible)
			{
                FreeMoniFrom.ReloadNodes();
            }
		}

		internal void CollectNodes(List<FreeMonitorNode> selectedNodes) => FreeMoniList.Remove(selectedNodes);

        internal void Reset() => FreeMoniList.Clear();
    }
}
