/*
 * Holds two 16-bit ids for a slave: a channel id and a node id.
 */
namespace SlaveAddressing
{
    internal class SlaveAddressInfo
    {
        public ushort ChannelId;
        public ushort NodeId;
    }
}
