namespace PlcCore
{
    /// <summary>The project a firmware or program download works on (FirmwareDownloader, PlcException.Report).</summary>
    internal class ProjectContext
    {
    }
}
