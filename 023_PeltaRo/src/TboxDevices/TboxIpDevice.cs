/*
 * TBOX-specific IP device that carries a serializable TBOXParamAddrTblStruct next to the
 * IPDeviceBase state. Its methods search for, register, check and disconnect a device, and read or
 * write its parameter table over an IPEndPoint.
 */
using System;
using System.Net;
using System.Runtime.CompilerServices;
using PeltaRo.App.Common;
using PeltaRo.App.XCPLC;

namespace TboxDevices
{
	[Serializable]
	internal class TboxIpDevice : IPDeviceBase
	{
		/// <summary>
		/// Not serialized, so it is null after deserialization, unlike ParamTable, which is
		/// serialized with the object.
		/// </summary>
		[NonSerialized]
		public string DeviceName2;

		public TBOXParamAddrTblStruct ParamTable;

		/// <summary>
		/// Leaves ParamTable at its default, so its array fields stay null until they are assigned.
		/// </summary>
		internal TboxIpDevice()
		{
		}

		/// <summary>
		/// Passes dev.IPDev to the base constructor and copies dev.TBOXParamTbl. Since the struct
		/// holds arrays by reference, this device and dev share the same array contents.
		/// </summary>
		internal TboxIpDevice(SeriableTBOXDev dev) : base(dev.IPDev)
		{
			ParamTable = dev.TBOXParamTbl;
		}

		/// <summary>
		/// Not serialized, so it is null after deserialization.
		/// </summary>
		[NonSerialized]
		private byte[] paramBuffer;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Disconnect()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private ErrCodeEnum ReadParamTable(IPEndPoint endPoint)
		{
			return default(ErrCodeEnum);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private ErrCodeEnum WriteParamTable(IPEndPoint endPoint)
		{
			return default(ErrCodeEnum);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private ErrCodeEnum CheckOnline(IPEndPoint endPoint, out bool online)
		{
			online = false;
			return default(ErrCodeEnum);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private ErrCodeEnum RegisterDevice(IPEndPoint endPoint, IPDeviceBase.DeviceTypeEnum deviceType)
		{
			return default(ErrCodeEnum);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void BuildParamBuffer()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ParseParamBuffer()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ErrCodeEnum Search(IPEndPoint endPoint)
		{
			return default(ErrCodeEnum);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal ErrCodeEnum Register(IPEndPoint endPoint, IPDeviceBase.DeviceTypeEnum deviceType)
		{
			return default(ErrCodeEnum);
		}
	}
}
