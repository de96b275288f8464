namespace Interop.ShortPairs
{
    /// <summary>
    /// Two 16-bit values naming one record of a binary buffer.
    /// </summary>
    internal struct ShortPair
    {
        internal ushort First;
        internal ushort Second;
    }
}
