namespace ModbusDevices
{
    /// <summary>A device reached over Modbus (the range checkers report devices out of range).</summary>
    public class ModbusDeviceBase
    {
        public string Name;
    }
}
