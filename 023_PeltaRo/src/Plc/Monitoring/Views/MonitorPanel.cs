namespace Plc.Monitoring.Views
{
    /// <summary>The monitor view of a ladder program's node.</summary>
    internal class MonitorPanel
    {
    }
}
