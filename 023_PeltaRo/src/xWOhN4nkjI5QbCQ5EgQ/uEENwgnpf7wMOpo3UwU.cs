namespace xWOhN4nkjI5QbCQ5EgQ
{
    /// <summary>The device configuration a library project carries (LibraryProject.DeviceConfig).</summary>
    public class uEENwgnpf7wMOpo3UwU
    {
    }
}
