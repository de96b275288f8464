/*
 * Axis functions, implicitly numbered: Config 0, MonitorDebug 1, GroupSet 2.
 */
namespace AxisConfig
{
    public enum AxisFunc
    {
        Config = 0,
        MonitorDebug,
        GroupSet
    }
}
