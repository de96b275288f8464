/*
 * One static method builds a Frame from a header, a command byte, a payload, an integer offset and
 * a 16-bit length.
 */
using ProtocolFrames;

namespace ProtocolHelpers
{
    class FrameFactory
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Frame BuildFrame(FrameHeader header, byte command, FramePayload payload, int offset, ushort length)
        {
            return default(Frame);
        }
    }
}
