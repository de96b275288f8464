namespace Requests
{
    /// <summary>A configuration request sent to an IP device (IpDeviceSession.ApplyConfig).</summary>
    internal class ConfigRequest
    {
    }
}
