/*
 * An IDeviceChannel that returns fixed values. It reports connected and a successful open, a
 * channel count of zero, and null for channel info and for name decoding and encoding.
 */
using System.Collections.Generic;
using System.Net.Sockets;
using System.Windows.Forms;

namespace TransportStubs.Third
{
	internal class NullTransportC : Ethercat.Devices.IDeviceChannel
	{
		public bool IsConnected()
		{
			return true;
		}

		/// <summary>
		/// Returns true without reading name, so null, empty and unknown names all succeed.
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
