/*
 * Contract for a device channel: channel info and count, connection state, opening a channel by
 * name, and converting channel names to and from bytes.
 */
using EntryModels;
namespace Ethercat.Devices
{
	internal interface IDeviceChannel
	{
		ChannelInfo GetChannelInfo();
		int ChannelCount();
		bool IsConnected();
		bool OpenChannel(string name);
		string DecodeChannelName(byte[] data);
		byte[] EncodeChannelName(string name);
	}
}
