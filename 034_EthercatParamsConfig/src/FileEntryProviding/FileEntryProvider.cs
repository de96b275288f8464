/*
 * Implements the device channel interface with fixed answers: it reports itself connected and
 * opens a channel under any name, yet counts zero channels and returns null for the channel
 * descriptor and for both name encoding and decoding.
 */
namespace FileEntryProviding
{
    internal class FileEntryProvider : Ethercat.DevicesV1.IDeviceChannelV2
    {
        public bool IsConnected()
        {
            return true;
        }

        public bool OpenChannel(string name)
        {
            return true;
        }

        public int ChannelCount()
        {
            return 0;
        }

        public ChannelDescriptors.ChannelDescriptor GetChannelInfo()
        {
            return null;
        }

        public string DecodeChannelName(byte[] data)
        {
            return null;
        }

        public byte[] EncodeChannelName(string name)
        {
            return null;
        }
    }
}
