namespace LibraryDevices
{
    /// <summary>The device configuration a library project carries (LibraryProject.DeviceConfig).</summary>
    public class LibraryDeviceConfig
    {
    }
}
