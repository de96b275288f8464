/*
 * Holds static delegate slots for a data-receive callback and two byte formatters. OnDataReceived
 * matches the four-argument Action signature, and FormatByte and FormatByteRaw match
 * Converter<byte, string>, so each method fits its slot.
 */
using System;

namespace ClientCommunication
{
	internal class ClientHandler
	{
		private static Action<int, string, byte[], Exception> _receiveCallback;
		private static Converter<byte, string> _byteFormatter;
		private static Converter<byte, string> _byteFormatterRaw;

		public static void Initialize()
		{
		}

		static void OnDataReceived(int code, string message, byte[] data, Exception error)
		{
		}

		static string FormatByte(byte value)
		{
			return null;
		}

		static string FormatByteRaw(byte value)
		{
			return null;
		}
	}
}
