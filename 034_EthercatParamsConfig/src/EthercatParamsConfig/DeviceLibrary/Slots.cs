namespace EthercatParamsConfig.DeviceLibrary
{
    /// <summary>ESI module slot description of a device (only held, never read).</summary>
    public class Slots
    {
    }
}
