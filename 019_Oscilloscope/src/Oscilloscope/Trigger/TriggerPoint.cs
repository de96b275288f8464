/*
 * Holds a trigger level and delay as two sequential 16-bit fields; GetConfigPointer returns null
 * for any trigger pointer.
 */
using System.Runtime.InteropServices;

namespace Oscilloscope.Trigger
{
    [StructLayout(LayoutKind.Sequential)]
    struct TriggerPoint
    {
        public ushort Level;
        public ushort Delay;

        public static unsafe Packets.PacketHeader* GetConfigPointer(TriggerPoint* trigger)
        {
            return null;
        }
    }
}
