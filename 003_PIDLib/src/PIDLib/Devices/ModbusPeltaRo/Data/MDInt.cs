namespace PIDLib.Devices.ModbusPeltaRo.Data
{
    /// <summary>An integer value in one register (U16), built with its value.</summary>
    internal class MDInt : ModbusDevices.ModbusValueToken
    {
        public MDInt(int value)
        {
            Value = value;
        }
    }
}
