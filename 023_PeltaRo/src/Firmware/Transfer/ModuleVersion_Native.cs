namespace Firmware.Transfer
{
    /// <summary>A module's version record as the PLC lists it (Read/WriteModuleList).</summary>
    internal struct ModuleVersion_Native
    {
    }
}
