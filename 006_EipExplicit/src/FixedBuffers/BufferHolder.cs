namespace FixedBuffers
{
    /// <summary>
    /// One packet of a write buffer split for sending.
    /// </summary>
    public class BufferHolder
    {
    }
}
