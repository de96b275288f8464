using System.Collections.Generic;
using System.ComponentModel;
using PIDLib.Services.PidServices;

namespace DataSystem
{
    /// <summary>The program's operation data; here its monitor view (the channels chosen for the trend).</summary>
    public class OperationDataManager
    {
        static readonly OperationDataManager only = new OperationDataManager();

        public static OperationDataManager theOnly()
        {
            return only;
        }

        public MonitorViewInfo MonitorViewInfo { get; } = new MonitorViewInfo();
    }

    public class MonitorViewInfo
    {
        public MonitorTreeView MonitorTreeView { get; } = new MonitorTreeView();

        public MonitorDataTable MonitorDataTable { get; } = new MonitorDataTable();
    }

    /// <summary>The monitor tree: all its channels, and those selected now.</summary>
    public class MonitorTreeView
    {
        public List<ChannelMonitorPidVar> ChannelMonitorList { get; } = new List<ChannelMonitorPidVar>();

        public List<ChannelMonitorPidVar> NowChannelMonitorList { get; } = new List<ChannelMonitorPidVar>();
    }

    /// <summary>The monitor data table: the channels selected in it.</summary>
    public class MonitorDataTable
    {
        public List<ChannelMonitorPidVar> NowChannelMonitorList { get; } = new List<ChannelMonitorPidVar>();

        /// <summary>A shown PID variable changed; the table has no rows of its own to redraw here.</summary>
        public void PidVar_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }
    }
}
