namespace Drivers
{
    /// <summary>The serial-port driver a serial device talks through.</summary>
    internal class PortDriver
    {
    }
}
