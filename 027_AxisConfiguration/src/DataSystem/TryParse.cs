using System.Globalization;

namespace DataSystem
{
    /// <summary>Number/text conversions of the settings views that fall back to a default instead of throwing.</summary>
    public static class TryParse
    {
        public static string ToString(int value)
        {
            return value.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>The integer in the text, or the default when it is none.</summary>
        public static int ToInt32(string text, int defaultValue)
        {
            return int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out int value) ? value : defaultValue;
        }
    }
}

namespace DataSystem.Common.StreamFile
{
    /// <summary>A position in an indexed configuration file.</summary>
    public class IndexPointer
    {
        public ushort Index;
        public uint Offset;
        public uint Length;
    }
}

namespace DataSystem.ModuleConfigData.AxisConfig
{
    /// <summary>One object of a PDO mapping read from an axis configuration file.</summary>
    public struct PdoObjInfoStruct
    {
        public ushort Index;
        public byte SubIndex;
        public byte BitLength;
    }
}

namespace Serialization
{
    /// <summary>Reader of the payload blocks of an axis configuration file.</summary>
    public class PayloadSerializer
    {
    }
}

namespace AxisBufferFormats
{
    /// <summary>Reader of the axis tables of an axis configuration file.</summary>
    public class AxisTableSerializer
    {
    }
}
