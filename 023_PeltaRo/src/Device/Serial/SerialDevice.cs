/*
 * Holds one shared serial device object that wraps a port driver and a stopwatch, and offers open,
 * close, buffer, read, write and port setup calls. As shown, every query returns a fixed value:
 * IsOpen and IsConnected report true, ReadLine gives null, the counts give zero, and both byte
 * transfers report true.
 */
using System.IO.Ports;
using System.Net.Sockets;
using System.Windows.Forms;
using PeltaRo.App.Common;
using System.Timers;
using System.Net.NetworkInformation;
using System.Diagnostics;
using System.Management;
using Newtonsoft.Json;
using System.Xml.Serialization;


namespace Device.Serial
{
	class  SerialDevice
	{
		
		/// <summary>
		/// Created when the type loads, but the public constructor still lets callers make more
		/// instances.
		/// </summary>
		public static SerialDevice Instance = new SerialDevice();

		private Drivers.PortDriver portDriver;

		
		private Stopwatch stopwatch;

		/// <summary>
		/// The getter always returns true and the setter discards its value, so the assignment in
		/// the constructor changes nothing.
		/// </summary>
		public bool IsBlueTooth
		{
			get
			{
				return true;
			}
			set
			{
			}
		}

		private int errorCount;

		public SerialDevice()
		{
			this.portDriver = new Drivers.PortDriver();
			this.stopwatch = new Stopwatch();
			this.IsBlueTooth = true;
			this.errorCount = 0;
		}

		private void ResetState()
		{
		}

		public void SetDelays(int readDelay, int writeDelay)
		{
		}

		public void Flush()
		{
		}

		public int GetReadCount()
		{
			return 0;
		}

		public bool IsConnected()
		{
			return true;
		}

		public bool IsOpen()
		{
			return true;
		}

		/// <summary>
		/// Gives back the enum's default value together with a null message.
		/// </summary>
		public ErrCodeEnum Open(out string errMsg)
		{
			errMsg = null;
			return default(ErrCodeEnum);
		}

		public void Close()
		{
		}

		public void ClearBuffers()
		{
		}

		public string ReadLine()
		{
			return null;
		}

		public int BytesAvailable()
		{
			return 0;
		}

		public Parity GetParity()
		{
			return default(Parity);
		}

		public void Discard()
		{
		}

		public void ConfigurePort(string portName, int baudRate, Parity parity, int dataBits, StopBits stopBits)
		{
		}

		public void OpenPort(string portName, int baudRate, Parity parity)
		{
		}

		public bool WriteBytes(byte[] buffer, int offset, int count)
		{
			return true;
		}

		public bool ReadBytes(ref byte[] buffer, int offset, int count)
		{
			return true;
		}

		
	}
}
