/*
 * Implements IDeviceChannel with fixed answers. It always reports connected and returns true on
 * open for any name. Channel info and both name conversions yield null, and the count is zero.
 */
using System.Collections.Generic;

namespace NullChannels
{
	internal class NullTransportD : Ethercat.Devices.IDeviceChannel
	{
		public bool IsConnected()
		{
			return true;
		}

		/// <summary>
		/// The name argument is not consulted, so null or empty names also return true.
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
