using System;
using System.Collections.Generic;
using PIDLib.Devices.ModbusPeltaRo.Data;

namespace ModbusDevices
{
    /// <summary>The device model of a Modbus value: its data type, byte count and scaling schema (a BIT or BOOL is read as a coil).</summary>
    internal partial class ModbusValueToken : IMBit
    {
        public new DataType DataType { get; set; }

        /// <summary>Length text: bytes[.decimals[.radix]] (split on '.').</summary>
        public string ByteCount { get; set; } = "2";

        public Schema Schema { get; set; } = new Schema();

        public DataFormat DataFormat => DataType == DataType.BIT || DataType == DataType.BOOL ? DataFormat.Boolean : DataFormat.Register;

        public Address TokenAddr => StartAddress;

        public ModbusPeltaRoDataType propertyDataType
        {
            get
            {
                var map = Parser.MapType;
                return map == typeof(float) ? ModbusPeltaRoDataType.Float : map == typeof(string) ? ModbusPeltaRoDataType.String : ModbusPeltaRoDataType.Int;
            }
        }

        public DataRange dataRange => new DataRange
        {
            Min = MinValue != null ? Convert.ToInt32(MinValue) : int.MinValue,
            Max = MaxValue != null ? Convert.ToInt32(MaxValue) : int.MaxValue,
        };

        public IEnumerable<EnumValue> enums => new EnumValue[0];
    }
}
