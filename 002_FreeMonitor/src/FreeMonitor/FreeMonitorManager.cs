using System.Collections.Generic;
using FreeMonitor.MonitorNode;

namespace FreeMonitor
{
    /// <summary>
    /// The project's free-monitor windows: one FreeMoniInfo (node list + window) per index.
    /// </summary>
    public class FreeMonitorManager
    {
        public readonly List<FreeMoniInfo> Infos = new List<FreeMoniInfo>();

        public FreeMoniInfo GetInfo(int index)
        {
            var info = Infos.Find(i => i.Index == index);
            if (info == null)
            {
                info = new FreeMoniInfo { Index = index, FreeMoniList = new FreeMonitorNodes() };
                Infos.Add(info);
            }
            return info;
        }

        /// <summary>Gives the window of this index, creating it when there is none (or it was disposed).</summary>
        public FreeMonitoringForm GetForm(string prjName, int index)
        {
            var info = GetInfo(index);
            if (!info.IsExistForm)
                info.FreeMoniFrom = new FreeMonitoringForm(this, prjName, index);
            return info.FreeMoniFrom;
        }
    }

    /// <summary>The window's tree list: name, value, display style and comment of each node.</summary>
    public class MonitorTreeListView : BrightIdeasSoftware.TreeListView
    {
        public readonly BrightIdeasSoftware.OLVColumn NameColumn, ValueColumn, StyleColumn, CommentColumn;
        internal System.Func<FreeMonitorNode, string> CommentGetter = n => "";

        public MonitorTreeListView(bool showComment)
        {
            NameColumn = new BrightIdeasSoftware.OLVColumn("Name", null) { Width = 100, AspectGetter = o => ((FreeMonitorNode)o).GetDisplayName() };
            ValueColumn = new BrightIdeasSoftware.OLVColumn("Value", null) { Width = 90, AspectGetter = o => ((FreeMonitorNode)o).GetValue() };
            StyleColumn = new BrightIdeasSoftware.OLVColumn("Style", null) { Width = 70, AspectGetter = o => ((FreeMonitorNode)o).NodeInfo.ShowStyle.ToString() };
            CommentColumn = new BrightIdeasSoftware.OLVColumn("Comment", null) { Width = 120, IsVisible = showComment, AspectGetter = o => CommentGetter((FreeMonitorNode)o) };
            AllColumns.AddRange(new[] { NameColumn, ValueColumn, StyleColumn, CommentColumn });
            CanExpandGetter = o => ((FreeMonitorNode)o).HasChildren();
            ChildrenGetter = o => ((FreeMonitorNode)o).GetChildList();
            RebuildColumns();
        }
    }
}
