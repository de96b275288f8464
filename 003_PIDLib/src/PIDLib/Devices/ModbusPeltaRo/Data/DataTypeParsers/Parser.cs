using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using System.Text;
using ModbusDevices;

namespace PIDLib.Devices.ModbusPeltaRo.Data.DataTypeParsers
{
    /// <summary>Parsers of Modbus values by their data type.</summary>
    public static class Parser
    {
        public static IValueParser Create(DataType dataType, string byteCount, Schema schema)
        {
            return new RegisterParser(dataType, byteCount);
        }

        /// <summary>Text of a value.</summary>
        public static string ToString(this IValueParser parser, object value)
        {
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// A value in registers: floats in two (low word first), texts two bytes a register (ByteCount bytes),
    /// bits as 0/1, other types in one register.
    /// </summary>
    class RegisterParser : IValueParser
    {
        readonly DataType type;
        readonly int byteCount;

        public RegisterParser(DataType type, string byteCount)
        {
            this.type = type;
            int.TryParse((byteCount ?? "").Split('.')[0], out this.byteCount);
        }

        bool IsText => type == DataType.ASCII || type == DataType.E || type == DataType.EN || type == DataType.GB2312
            || type == DataType.HEXB || type == DataType.OCTB || type == DataType.DATE;

        public Type MapType => type == DataType.FLOAT || type == DataType.R4 ? typeof(float)
            : IsText ? typeof(string) : type == DataType.BIT || type == DataType.BOOL ? typeof(bool) : typeof(ushort);

        public object MinValue => MapType == typeof(float) ? float.MinValue : MapType == typeof(ushort) ? (object)ushort.MinValue : null;

        public object MaxValue => MapType == typeof(float) ? float.MaxValue : MapType == typeof(ushort) ? (object)ushort.MaxValue : null;

        public object DeafultValue => MapType == typeof(string) ? "" : Activator.CreateInstance(MapType);

        public int RegisterLength => MapType == typeof(float) ? 2 : IsText ? (byteCount + 1) / 2 : 1;

        public bool TryParse(string inputVal, out object val)
        {
            try
            {
                val = Convert.ChangeType(inputVal, MapType, CultureInfo.InvariantCulture);
                return true;
            }
            catch (Exception e) when (e is FormatException || e is OverflowException || e is InvalidCastException || e is ArgumentNullException)
            {
                val = null;
                return false;
            }
        }

        public object ToBuffer(IMValue mVal)
        {
            if (MapType == typeof(float))
            {
                var b = BitConverter.GetBytes(Convert.ToSingle(mVal.Value, CultureInfo.InvariantCulture));
                return new[] { BitConverter.ToUInt16(b, 0), BitConverter.ToUInt16(b, 2) };
            }
            if (IsText)
            {
                var bytes = Encoding.ASCII.GetBytes(Convert.ToString(mVal.Value) ?? "");
                var regs = new ushort[RegisterLength];
                for (int i = 0; i < bytes.Length && i < regs.Length * 2; i++)
                    regs[i / 2] |= (ushort)(i % 2 == 0 ? bytes[i] << 8 : bytes[i]);
                return regs;
            }
            return new[] { Convert.ToUInt16(mVal.Value, CultureInfo.InvariantCulture) };
        }

        public object ToValue(IMValue mVal, object buffer, int bufferIndex)
        {
            var regs = (ushort[])buffer;
            if (MapType == typeof(float))
                return BitConverter.ToSingle(BitConverter.GetBytes(regs[bufferIndex] | regs[bufferIndex + 1] << 16), 0);
            if (IsText)
                return Encoding.ASCII.GetString(regs.Skip(bufferIndex).Take(RegisterLength)
                    .SelectMany(r => new[] { (byte)(r >> 8), (byte)r }).TakeWhile(c => c != 0).ToArray());
            if (MapType == typeof(bool))
                return regs[bufferIndex] != 0;
            return regs[bufferIndex];
        }

        public bool IsGe(object val, object minVal, bool contains = true)
        {
            int c = Comparer.Default.Compare(Convert.ChangeType(val, MapType), Convert.ChangeType(minVal, MapType));
            return contains ? c >= 0 : c > 0;
        }

        public bool IsLow(object val, object maxVal, bool contains = true)
        {
            int c = Comparer.Default.Compare(Convert.ChangeType(val, MapType), Convert.ChangeType(maxVal, MapType));
            return contains ? c <= 0 : c < 0;
        }
    }
}
