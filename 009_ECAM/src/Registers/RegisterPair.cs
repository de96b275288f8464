/*
 * Pairs two ushort register addresses in one value struct.
 */
namespace Registers
{
    internal struct RegisterPair
    {
        public ushort FirstAddress;
        public ushort SecondAddress;
    }
}
