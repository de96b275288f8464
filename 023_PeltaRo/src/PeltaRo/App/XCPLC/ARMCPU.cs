/*
 * CPU kinds start at 1, so default(ARMCPU), which is 0, names no member.
 */
namespace PeltaRo.App.XCPLC
{
    /// <summary>
    /// CPU类型
    /// </summary>
    public enum ARMCPU
    {
        M3M4 = 1,
        M7,
        A8,
        M7_H,
        Win32,
        Win64,
        Linux32,
        Linux64,
        Linux_Mips64
    }
}
