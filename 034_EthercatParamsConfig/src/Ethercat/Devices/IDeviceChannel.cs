using EntryModels;
namespace Ethercat.Devices
{
	internal interface IDeviceChannel
	{
		ChannelInfo GetChannelInfo();
		int ChannelCount();
		bool IsConnected();
		bool OpenChannel(string p0);
		string DecodeChannelName(byte[] p0);
		byte[] EncodeChannelName(string p0);
	}
}
