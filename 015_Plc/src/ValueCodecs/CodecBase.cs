namespace ValueCodecs
{
    internal class CodecBase
    {
    }
}
