namespace Tasks
{
    /// <summary>Base of the download tasks (App.FirmwareDownloads.FirmwareDownloader).</summary>
    internal abstract class DownloadTaskBase
    {
    }
}
