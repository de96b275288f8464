/*
 * Same channel contract as IDeviceChannel, except that channel info comes back as a
 * ChannelDescriptor rather than a ChannelInfo.
 */
using ChannelDescriptors;
namespace Ethercat.DevicesV1
{
	internal interface IDeviceChannelV2
	{
		ChannelDescriptor GetChannelInfo();
		int ChannelCount();
		bool IsConnected();
		bool OpenChannel(string name);
		string DecodeChannelName(byte[] data);
		byte[] EncodeChannelName(string name);
	}
}
