/*
 * Holds integer base addresses for Modbus register areas, two of them zero.
 */
namespace PeltaRo.XDPLC.Plugins.Utility
{
    public class ModbusAddr_XD
    {
        public const int M = 0;
        public const int D = 0;

        public const int HD = 41088;
        public const int SFD = 58560;
    }
}
