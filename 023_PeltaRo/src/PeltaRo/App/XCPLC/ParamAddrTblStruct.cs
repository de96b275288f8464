/*
 * Holds one device's network parameter table as separate byte arrays: its own IP, mask, gateway,
 * DNS and port, two login-server endpoints (the second also with a domain name), a login name and
 * a device ID. Because this is a struct whose fields are arrays, copying it copies only the array
 * references, so two copies share the same bytes until a field is given a new array. The
 * [Serializable] attribute lets binary serialization store every field, so renaming or removing a
 * field affects reading data that was saved earlier.
 */
using System;
using System.Net;

namespace PeltaRo.App.XCPLC
{
	[Serializable]
	public struct ParamAddrTblStruct
	{
		/// <summary>
		/// Like every array field in this struct, this is null in a default-constructed instance
		/// until something assigns it.
		/// </summary>
		public byte[] IP;
		/// <summary>
		/// 子网掩码
		/// </summary>
		public byte[] MaskCode;
		/// <summary>
		/// 网关
		/// </summary>
		public byte[] Gateway;
		/// <summary>
		/// DNS
		/// </summary>
		public byte[] DNS;
		/// <summary>
		/// 端口
		/// </summary>
		public byte[] Port;
		/// <summary>
		/// 远程登录服务器1地址
		/// </summary>
		public byte[] LoginServer1IP;
		/// <summary>
		/// 登录服务器1端口
		/// </summary>
		public byte[] LoginServer1Port;
		/// <summary>
		/// 登录服务器2域名
		/// </summary>
		public byte[] LoginServer2Name;
		/// <summary>
		/// 登录服务器2地址
		/// </summary>
		public byte[] LoginServer2IP;
		/// <summary>
		/// 登录服务器2端口
		/// </summary>
		public byte[] LoginServer2Port;
		/// <summary>
		/// 登录名
		/// </summary>
		public byte[] LoginName;
		/// <summary>
		/// 设备ID
		/// </summary>
		public byte[] DeviceID;

		internal void Reset()
		{
		}

		/// <summary>
		/// The buffer is passed by ref, so the caller's variable can end up pointing at a different
		/// array, not only at changed contents.
		/// </summary>
		internal void ReadBytes(ref byte[] buffer)
		{
		}

		internal void WriteBytes(byte[] buffer)
		{
		}

		internal string ReadText()
		{
			return null;
		}

		internal bool IsValidAddress(string str)
		{
			return true;
		}

		internal string ReadHost()
		{
			return null;
		}

		internal bool IsValidHost(string str)
		{
			return true;
		}

		internal string ReadMask()
		{
			return null;
		}

		internal bool IsValidMask(string str)
		{
			return true;
		}

		internal string ReadGateway()
		{
			return null;
		}

		internal bool IsValidGateway(string str)
		{
			return true;
		}

		internal int ReadPort()
		{
			return 0;
		}

		internal void WritePort(int v)
		{
		}

		internal IPEndPoint ReadServerEndPoint()
		{
			return null;
		}

		internal IPEndPoint ReadLoginEndPoint()
		{
			return null;
		}

		internal void WriteServerEndPoint(IPEndPoint ep)
		{
		}

		internal void WriteLoginEndPoint(IPEndPoint ep)
		{
		}

		internal string ReadLoginName()
		{
			return null;
		}

		internal bool IsValidLoginName(string str)
		{
			return true;
		}

		internal string ReadDeviceId()
		{
			return null;
		}

		internal bool IsValidDeviceId(string str)
		{
			return true;
		}

		internal int ReadRetryCount()
		{
			return 0;
		}

		internal void WriteRetryCount(int v)
		{
		}

		internal int ReadTimeout()
		{
			return 0;
		}

		internal void WriteTimeout(int v)
		{
		}

		internal string ReadDescription()
		{
			return null;
		}

		internal void WriteDescription(string str)
		{
		}

		internal byte[] ReadRawAddress()
		{
			return null;
		}

		internal string ReadAuthName()
		{
			return null;
		}

		internal void WriteAuthName(string str)
		{
		}

		internal byte[] ReadEncodedAddress()
		{
			return null;
		}

		private byte[] FormatBuffer(byte[] x)
		{
			return null;
		}

		internal string ReadLoginCode()
		{
			return null;
		}

		internal void Commit()
		{
		}

		internal void WriteLoginCode(string str)
		{
		}

		private bool TryWriteString(string str, byte[] target)
		{
			return true;
		}
	}
}
