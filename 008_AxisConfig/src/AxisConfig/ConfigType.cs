/*
 * Config value data types, implicitly numbered 0 (NONE) through 6 (BOOL).
 */
namespace AxisConfig
{
    /// <summary>
    /// 一定要按照这个顺序 
    /// </summary>
    public enum ConfigType
    {
        NONE,
        ENUM,
        INT16U,
        INT32U,
        INT64S,
        FP64,
        BOOL
    }
}
