/*
 * Implements the value-parser interface with fixed results, and ParserRegistry registers it for
 * WORD. Min, max, default, MapType, ToBuffer and ToValue all yield null. TryParse reports success
 * with a null value, both comparisons return true whatever eq is, and the register length is zero.
 */
using PIDLib.Devices.ModbusPeltaRo.Data;
using PIDLib.Devices.ModbusPeltaRo.Data.DataTypeParsers;
using System;

namespace SecondaryParsers;

class SecondaryParser : IValueParser
{
    public object MinValue => null;

    public object MaxValue => null;

    public object DeafultValue => null;


    public bool TryParse(string v, out object value)
    {
        value = null;
        return true;
    }

    public object ToBuffer(IMValue v)
    {
        return null;
    }

    public object ToValue(IMValue v, object buff, int s)
    {
        return null;
    }

    public Type MapType => null;

    public bool IsGe(object v1, object v2, bool eq = true) => true;

    public bool IsLow(object v1, object v2, bool eq = true) => true;

    public int RegisterLength => 0;
}
