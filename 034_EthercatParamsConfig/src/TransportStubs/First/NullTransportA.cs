/*
 * An IDeviceChannel whose answers never vary. IsConnected and OpenChannel return true,
 * ChannelCount returns zero, and GetChannelInfo and both name conversions return null.
 */
using System.Collections.Generic;

namespace TransportStubs.First
{
	internal class NullTransportA : Ethercat.Devices.IDeviceChannel
	{
		public bool IsConnected()
		{
			return true;
		}

		/// <summary>
		/// The result does not depend on name, so any value, null included, opens successfully.
		/// </summary>
		public bool OpenChannel(string name)
		{
			return true;
		}

		public EntryModels.ChannelInfo GetChannelInfo()
		{
			return null;
		}

		public int ChannelCount()
		{
			return default(int);
		}

		public string DecodeChannelName(byte[] data)
		{
			return null;
		}

		public byte[] EncodeChannelName(string name)
		{
			return null;
		}

		private List<string> channelNames;
	}
}
