using System;

namespace PIDLib.Devices.ModbusPeltaRo.Data
{
    /// <summary>How a value's input text is read: as an integer (default), a float, a signed float or a string.</summary>
    public enum ModbusPeltaRoDataType
    {
        Int,
        Float,
        SignedFloat,
        String
    }

    /// <summary>The range a value may take (Min..Max, inside what its type allows: minAllow..maxAllow).</summary>
    public class DataRange
    {
        public int Min = int.MinValue;
        public int Max = int.MaxValue;
        public int minAllow = int.MinValue;
        public int maxAllow = int.MaxValue;
    }

    /// <summary>One of the values a value may choose from, with its name.</summary>
    public class EnumValue
    {
        public string Name;
        public int Value;
    }

    /// <summary>Register encodings of values.</summary>
    public static class EncodingDecoding
    {
        /// <summary>The IEEE 754 bits of a float, as stored in two registers.</summary>
        public static uint toBinAry(float value) => BitConverter.ToUInt32(BitConverter.GetBytes(value), 0);
    }
}
