/*
 * Six comparison kinds, Equal at 0 through LargeEqual at 5, in declaration order.
 */
namespace PeltaRo.App.XCPLC
{
    /// <summary>
    /// 比较方式
    /// </summary>
    public enum CompareType
    {
        Equal = 0,
        NotEqual,
        Little,
        Large,
        LittleEqual,
        LargeEqual
    }
}
