using WeifenLuo.WinFormsUI.Docking;

namespace PIDLib.Forms
{
    /// <summary>PID parameter screen, docked in the store's DockPanel (PidPlcDataStore.GetLoadPidConfigForm).</summary>
    public class PidConfigForm : DockContent
    {
    }

    /// <summary>PID state/debug screen, docked in the store's DockPanel (PidPlcDataStore.GetLoadPidDebugForm).</summary>
    public class PidDebugForm : DockContent
    {
    }
}
