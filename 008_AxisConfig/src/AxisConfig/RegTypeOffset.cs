/*
 * Mutable value type pairing a register type name with an integer offset.
 */
namespace AxisConfig
{
    public struct RegTypeOffset
    {
        public string RegType;
        public int Offset;
    };
}
