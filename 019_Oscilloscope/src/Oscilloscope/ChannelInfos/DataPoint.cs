/*
 * Stores X then Y as sequential 16-bit values, four bytes in memory; GetChannelPointer returns
 * null for any input.
 */
using System.Runtime.InteropServices;

namespace Oscilloscope.ChannelInfos
{
    [StructLayout(LayoutKind.Sequential)]
    struct DataPoint
    {
        public ushort XCoord;
        public ushort YCoord;

        public static unsafe Points.PointPair* GetChannelPointer(DataPoint* point)
        {
            return null;
        }
    }
}
