/*
 * Pairs two unsigned 16-bit words in one value type with no behavior.
 */
namespace Points{
    internal struct PointPair
    {
        public ushort FirstWord;
        public ushort SecondWord;
    }
}
