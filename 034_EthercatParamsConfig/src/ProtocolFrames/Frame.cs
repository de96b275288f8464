// Types the hollow ProtocolHelpers.FrameFactory names (signature only; no members are used on them).
namespace ProtocolFrames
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
