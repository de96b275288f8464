/*
 * Identifies a device entry by a 16-bit major and a 16-bit minor number; Empty builds a new zeroed
 * key, equal to default(DeviceKey).
 */
using System.Runtime.InteropServices;

namespace Oscilloscope.DeviceKeys
{
    [StructLayout(LayoutKind.Sequential)]
    struct DeviceKey
    {
        public ushort Major;
        public ushort Minor;

        public static DeviceKey Empty
        {
            get { return new DeviceKey(); }
        }
    }
}
