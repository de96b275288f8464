namespace ModbusDevices
{
    /// <summary>Data type of a Modbus value as the device stores it (its number goes to IR370).</summary>
    public enum DataType : ushort
    {
        U16, ASCII, BIN, BIT, BOOL, DATE, DEC, E, EN, FLOAT, GB2312, HEX, HEXB, OCT, OCTB, R4
    }

    /// <summary>How a value is scaled (IR382).</summary>
    public enum DataMode : ushort
    {
        None,
        区域模式,
    }

    /// <summary>Scaling and alarm settings of a Modbus value (IR382..IR452).</summary>
    public class Schema
    {
        public DataMode DataMode { get; set; }
        public float BilogorithmParameter { get; set; }
        public float MinEngineeringValue { get; set; }
        public float MaxEngineeringValue { get; set; }
        public float MaxLCValue { get; set; }
        public float MinLCValue { get; set; }
        public ushort DataLength { get; set; }
        public ushort RadixPosition { get; set; }
        public float RatioCoefficient { get; set; }
        public float BiasValue { get; set; }
        public string EngineeringUnit { get; set; }
        public float WarningMin { get; set; }
        public float WarningMax { get; set; }
        public float AlarmDeadArea { get; set; }
        public ushort MaxLCAlarmCtrlState { get; set; }
        public ushort MinLCAlarmCtrlState { get; set; }
        public ushort WarningMaxAlarmCtrlState { get; set; }
        public ushort WarningMinAlarmCtrlState { get; set; }
    }
}

namespace Support.Net { }

namespace PIDLib.Commons.Packet { }
