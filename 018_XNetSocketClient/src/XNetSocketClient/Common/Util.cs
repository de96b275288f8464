using System;
using System.Linq;

namespace XNetSocketClient.Common
{
    /// <summary>
    /// Port settings as the device numbers them. A member's text is its name without the leading
    /// '_' and with '_' read as '.', e.g. _1_5 is "1.5".
    /// </summary>
    public enum ComOrder : byte { COM1 = 1, COM2, COM3, COM4, COM5, COM6, COM7, COM8, COM9, COM10 }

    public enum XNetFreeBaudRate : byte
    {
        _300 = 1, _600, _1200, _2400, _4800, _9600, _19200, _28800, _38400, _57600, _115200, _192000, _256000,
        _288000, _384000, _512000, _576000, _768000, _1000000, _1200000, _1500000, _2400000, _3000000
    }

    public enum BaudRate : byte
    {
        _300 = 1, _600, _1200, _2400, _4800, _9600, _19200, _28800, _38400, _57600, _115200, _192000, _256000,
        _288000, _384000, _512000, _576000, _768000, _1000000, _1200000, _1500000, _2400000, _3000000
    }

    public enum DataBits : byte { _4 = 0, _5, _6, _7, _8 }

    public enum CheckBits : byte { None = 0, Odd, Even, Empty, Mask }

    public enum StopBits : byte { _1 = 0, _1_5, _2 }

    public enum XModbMode : byte { RTU = 0, ASCII }

    internal static class Util
    {
        internal static string Text(string member)
        {
            return member == null ? null : member.TrimStart('_').Replace('_', '.');
        }

        internal static string[] Texts(Type enumType)
        {
            return Enum.GetNames(enumType).Select(Text).ToArray();
        }

        /// <summary>Value of the member whose text is name.</summary>
        public static byte GetDefaultValue<TEnum>(string name) where TEnum : struct
        {
            string member = Enum.GetNames(typeof(TEnum)).First(n => Text(n) == name);
            return Convert.ToByte(Enum.Parse(typeof(TEnum), member));
        }

        /// <summary>Text of the member with value v, null when none has it.</summary>
        public static string Enum_Parse(Type enumType, byte v)
        {
            return Text(Enum.GetName(enumType, Enum.ToObject(enumType, v)));
        }

        public static short BytesToInt16(byte[] buf, int offset)
        {
            return BitConverter.ToInt16(buf, offset);
        }
    }

    public static class XNetworkConfig_Base
    {
        /// <summary>The port configuration object of a net type; null for a type with none.</summary>
        public static XNetworkConfig Create(SupportNetType netType, string comName)
        {
            switch (netType)
            {
                case SupportNetType.Free: return new XNetworkConfig_Free { ComNum = comName };
                case SupportNetType.Modbus: return new XNetworkConfig_Modbus { ComNum = comName };
                default: return null;
            }
        }
    }
}
