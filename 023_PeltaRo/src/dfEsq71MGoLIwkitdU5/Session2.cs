namespace dfEsq71MGoLIwkitdU5
{
    /// <summary>The device session a firmware update attaches to (App.FirmwareUpdate.FirmwareUpdater).</summary>
    internal class Session2
    {
    }
}
