/*
 * Wraps an IPDeviceBase as a serializable session that holds a worker thread, online and
 * availability flags, and public settings for enablement, retries and a tag. Its public methods
 * fall into three groups: finding IP endpoints, exchanging requests and responses, and lifecycle
 * control. Each reports through ErrCodeEnum or a bool. As shown, the ErrCodeEnum methods return
 * the enum's zero value and their out parameters come back null or default, so callers get the
 * same outcome on every call.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Runtime.CompilerServices;
using ControlRecords;
using Requests;
using SymmetryKinds;
using WorkerThreads;
using PeltaRo.App.Common;
using PeltaRo.App.XCPLC;

namespace Session
{
	/// <summary>
	/// Every field declared here is marked NonSerialized, so after binary deserialization they hold
	/// null, false or 0 and must be set again before use.
	/// </summary>
	[Serializable]
	internal class IpDeviceSession : IPDeviceBase
	{
		[NonSerialized]
		private IPDeviceBase device;

		[NonSerialized]
		private bool isOnline;

		[NonSerialized]
		private bool isAvailable;

		[NonSerialized]
		private ThreadWorker worker;

		[NonSerialized]
		public bool Enabled;

		[NonSerialized]
		public int RetryCount;

		[NonSerialized]
		public string DeviceTag;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IpDeviceSession(IPDeviceBase device)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void StopWorker()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private IPEndPoint GetEndPoint()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Start()
		{
		}

		/// <summary>
		/// The getter yields true whatever isOnline holds, and the setter stores nothing, so
		/// writing false and then reading still gives true.
		/// </summary>
		public bool IsOnline
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return true;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		/// <summary>
		/// Works like IsOnline: reads give true and writes are discarded.
		/// </summary>
		public bool IsAvailable
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return true;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal ErrCodeEnum GetDevices(IPDeviceBase.DeviceTypeEnum deviceType, out List<IPDeviceBase.DeviceEndpoint> devices)
		{
			devices = null;
			// default(ErrCodeEnum) is the enum member whose value is 0; every
			// ErrCodeEnum-returning method here gives back that value.
			return default(ErrCodeEnum);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool TryGetEndPoint(int index, out IPEndPoint endPoint)
		{
			endPoint = null;
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal ErrCodeEnum GetLastStatus(out ErrCodeEnum status)
		{
			status = default(ErrCodeEnum);
			return default(ErrCodeEnum);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private ErrCodeEnum ScanEndPoints(ref int count, out IPEndPoint[] endPoints)
		{
			endPoints = null;
			return default(ErrCodeEnum);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private SymmetryKind DetectSymmetry(IPEndPoint[] endPoints)
		{
			return default(SymmetryKind);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private ErrCodeEnum ApplySymmetry(int index, SymmetryKind kind)
		{
			return default(ErrCodeEnum);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void WorkerLoop()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ResetState()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ReleaseWorker()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ErrCodeEnum Discover(out IPEndPoint endPoint, out SymmetryKind kind)
		{
			endPoint = null;
			kind = default(SymmetryKind);
			return default(ErrCodeEnum);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Exchange(IPEndPoint endPoint, byte[] request, out byte[] response)
		{
			response = null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool TryDecode(byte[] data, out byte[] payload)
		{
			// Returns true with a null payload for any input, so callers must null-check payload
			// even on success.
			payload = null;
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private byte[] BuildFrame(ControlRecord record, byte[] data)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ErrCodeEnum SendRequest(ControlRecord record, byte[] data, out byte[] response)
		{
			// response is null on return, and GetLastResponse also returns null.
			response = null;
			return default(ErrCodeEnum);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public byte[] GetLastResponse()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ErrCodeEnum SetEnabled(bool enabled)
		{
			return default(ErrCodeEnum);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ErrCodeEnum Locate(out IPEndPoint endPoint)
		{
			endPoint = null;
			return default(ErrCodeEnum);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ErrCodeEnum ApplyConfig(ConfigRequest request)
		{
			return default(ErrCodeEnum);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ErrCodeEnum Initialize()
		{
			return default(ErrCodeEnum);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ErrCodeEnum Connect()
		{
			return default(ErrCodeEnum);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ErrCodeEnum Disconnect()
		{
			return default(ErrCodeEnum);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ErrCodeEnum Restart()
		{
			return default(ErrCodeEnum);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ErrCodeEnum Pause()
		{
			return default(ErrCodeEnum);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ErrCodeEnum Resume()
		{
			return default(ErrCodeEnum);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ErrCodeEnum Validate()
		{
			return default(ErrCodeEnum);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ErrCodeEnum Refresh()
		{
			return default(ErrCodeEnum);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ErrCodeEnum Commit()
		{
			return default(ErrCodeEnum);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ErrCodeEnum Lookup(out IPEndPoint endPoint)
		{
			endPoint = null;
			return default(ErrCodeEnum);
		}
	}
}
