/*
 * Holds two 16-bit unsigned halves, labelled low and high.
 */
namespace MemoryTypes
{
    internal struct RegisterPair
    {
        public ushort RegisterLow;
        public ushort RegisterHigh;
    }
}
