/*
 * Minimum and maximum as unsigned 16-bit values; Default builds a new range with both at zero.
 */
using System.Runtime.InteropServices;
namespace Oscilloscope.Voltage
{
    [StructLayout(LayoutKind.Sequential)]
    struct VoltageRange
    {
        public ushort Min;
        public ushort Max;

        public static VoltageRange Default
        {
            get { return new VoltageRange(); }
        }
    }
}
