namespace DeviceCatalog
{
    /// <summary>The description a PLC gives of itself (PlcTransferSession.ReadDeviceMessage).</summary>
    internal class DeviceMessage
    {
    }
}
