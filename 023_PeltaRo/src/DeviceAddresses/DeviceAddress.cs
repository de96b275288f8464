namespace DeviceAddresses
{
    /// <summary>The address of the device a transfer session talks to.</summary>
    internal class DeviceAddress
    {
    }
}
