namespace hLG5KemOegk6da8X9W
{
    internal class CodecBase
    {
    }
}
