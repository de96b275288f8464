namespace FirmwareSessions
{
    /// <summary>The device session a firmware update attaches to (App.FirmwareUpdate.FirmwareUpdater).</summary>
    internal class Session2
    {
    }
}
