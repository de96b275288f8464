namespace QX3k9YxrTpKQ85c2CkM
{
    /// <summary>The address of the device a transfer session talks to.</summary>
    internal class DeviceAddress
    {
    }
}
