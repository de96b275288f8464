// Types the hollow ProtocolHelpers.FrameFactory names (signature only; no members are used on them).
namespace mok1uB3YF5HyuGEhfjD
{
    internal class Frame
    {
    }

    internal class FrameHeader
    {
    }

    internal class FramePayload
    {
    }
}
