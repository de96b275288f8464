/*
 * Declares conversion between raw bytes and text in a ShowStyleEnum radix, plus text validation, a
 * precision value and formatter options.
 */
using AxisConfig.BaseDataType;

namespace App.ValueFormatting
{
    internal interface IValueFormatter
    {
        FormatOptions GetOptions();
        bool IsValidFormat(string text);
        int Precision { get; }
        string Format(ShowStyleEnum style, byte[] data);
        byte[] Parse(ShowStyleEnum style, string text);
        byte[] Parse(ShowStyleEnum style, string text, string arg1, string arg2);
    }
}
