/*
 * Declares two checks that take IMValue sequences and return ModbusDeviceBase sequences.
 */
using PIDLib.Devices.ModbusPeltaRo.Data;
using System.Collections.Generic;

namespace RangeChecks
{
    internal interface IRangeChecker
    {
        IEnumerable<ModbusDevices.ModbusDeviceBase> CheckRange(IEnumerable<IMValue> values);

        IEnumerable<ModbusDevices.ModbusDeviceBase> ValidateRange(IEnumerable<IMValue> values);
    }
}
