/*
 * Wraps a UdpClient for datagram traffic. Constructors take a local port, a remote host and port,
 * or nothing, and the class offers send, receive, request-response and asynchronous receive entry
 * points. As shown, LocalPoint and UDP return null and IsPortAvailable returns true. The send,
 * receive and exchange methods return the default ErrCodeEnum with null outputs and leave the
 * fields as they were.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Net;
using System.Windows.Forms;
using PeltaRo.App.Common;
using System.Timers;

namespace PeltaRo.App.Communication
{
	// 摘要:
	//  General UDP datagram message to send and receive with non-service port

	[Serializable]
	public class UDPClass
	{
		
		/// <summary>
		/// A public mutable static, so any code can change this one value, and every instance sees
		/// the change.
		/// </summary>
		public static int TestPort = 2500;

		private UdpClient udpClient; //UDPClient对象

		public IPEndPoint RemoteIP_Port; //要连接的服务器的IP地址和端口号

		public IPEndPoint LocalPoint
		{
			get
			{
				return null;
			}
		}

		internal UDPClass(int HostPort) //hostPort:本机端口
		{
		}
		
		internal UDPClass()
		{
		}

		internal UDPClass(string RemoteIP, int RemotePort) //远程主机IP //远程主机端口
		{
		}


		//取得UDPClient通讯对象
		public UdpClient UDP
		{
			get
			{
				return null;
			}
		}

		private ErrCodeEnum lastError;

		private void CreateClient(int port)
		{
		}

		internal void SendFrame(int frameId, Handlers.ActiveProject project)
		{
		}

		private byte[] receiveBuffer;
		/// <summary>
		/// Each instance starts with 10.
		/// </summary>
		private int retryCount = 10;
		private void ResetReceiveBuffer()
		{
		}


		internal void StartReceive()
		{
		}


		internal void Connect(string ip, int port)
		{
		}

		internal void SetRemoteEndPoint(IPEndPoint endPoint)
		{
		}

		internal bool IsPortAvailable(int port)
		{
			return true;
		}

		internal ErrCodeEnum ReceiveMessages(byte[] data, int length, out List<RemoteEndpoints.RemoteEndpoint> messages)
		{
			messages = null;
			return default(ErrCodeEnum);
		}

		internal ErrCodeEnum SendData(byte[] data)
		{
			return default(ErrCodeEnum);
		}

		private object syncRoot = new object();
		internal void OnReceiveCompleted(IAsyncResult result)
		{
		}

		/// <summary>
		/// Takes the same values as SendAndReceive with the parameters in the opposite order, and
		/// gives the same result as shown.
		/// </summary>
		internal ErrCodeEnum Exchange(out byte[] response, byte[] request)
		{
			response = null;
			return default(ErrCodeEnum);
		}

		internal ErrCodeEnum SendAndReceive(byte[] request, out byte[] response)
		{
			response = null;
			return default(ErrCodeEnum);
		}

		
	}
}
