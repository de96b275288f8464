/*
 * Display styles; Binary, Octal and Hex equal their radix, while Demicial is 0.
 */
namespace AxisConfig.BaseDataType
{
    public enum ShowStyleEnum
    {
        Demicial = 0,
        Binary = 2,
        Octal = 8,
        Hex = 16
    }
}
