namespace PlcAccess
{
    /// <summary>
    /// A PLC the program has opened a connection to.
    /// </summary>
    internal class PlcDevice
    {
    }
}
