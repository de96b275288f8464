/*
 * Locates a run of registers by type, start address and count.
 */
namespace RegisterMappings
{
    internal struct RegisterMapping
    {
        public Support.InstInfoNS.InternalRegTypeEnum RegisterType;
        public int RegisterAddress;
        public int RegisterCount;
    }
}
