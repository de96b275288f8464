/*
 * Display formats; no member has value 2, so Hex is 3 and Float 6.
 */
namespace PeltaRo.App.WinForms
{
    /// <summary>
    /// 数据显示方式
    /// </summary>
    public enum ShowStyleEnum
    {
        Decimal = 0,
        Bin = 1,
        Hex = 3,
        NoSign = 4,
        Char = 5,
        Float = 6
    }
}
