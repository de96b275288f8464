/*
 * Lists the version 0 table groups; unknown is -1, and the remaining members count up from zero.
 */
namespace GlobalVariableTable.Manager.Compatible
{
    /// <summary>
    /// GlobalVariableTableVersion:0的GlobalVariableTable分组枚举类
    /// </summary>
    public enum GVTClassify_V0
    {
        GVT_UNKNOWN = -1,

        GTV_DEFAULT,

        GTV_SYS,

        GTV_EIP,

        GTV_PID
    }
}
