using ChannelDescriptors;
namespace Ethercat.DevicesV1
{
	internal interface IDeviceChannelV2
	{
		ChannelDescriptor GetChannelInfo();
		int ChannelCount();
		bool IsConnected();
		bool OpenChannel(string p0);
		string DecodeChannelName(byte[] p0);
		byte[] EncodeChannelName(string p0);
	}
}
