using mok1uB3YF5HyuGEhfjD;
using c5JyvqIA32qetoc4OM2;
using G8Ss7WdyBxtENn6sZ4;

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
