/*
 * Implements IDeviceChannel with constant results. It is always connected, every open succeeds,
 * the count is zero, and channel info and name encoding and decoding give null.
 */
using System.Collections.Generic;
using System.Net.Sockets;
using System.Windows.Forms;

namespace TransportStubs.Second
{
	internal class NullTransportB : Ethercat.Devices.IDeviceChannel
	{
		public bool IsConnected()
		{
			return true;
		}

		/// <summary>
		/// Any name, null or empty included, returns true here since it is not read.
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
