using System;
using System.Collections.Generic;
using PeltaRo.App.Common;

namespace PeltaRo.App.XCPLC
{
	/// <summary>
	/// 可序列化的IPDevices
	/// </summary>
	[Serializable]
	public struct SeriableIPDevices
	{
		/// <summary>
		/// 当前版本
		/// </summary>
		public const int CurVersion = 4;
		public int Version;
		public List<SeriableTBOXDev> TBOXDevs;
		public List<SeriableGBOXDev> GBOXDevs;

		/// <summary>
		/// Only an exact Version match with CurVersion is accepted; any other value returns
		/// SYS_VersionError with IPDevices left null.
		/// </summary>
		internal ErrCodeEnum LoadDevices(out List<IPDeviceBase> IPDevices, bool bIgnoreUID)
		{
			IPDevices = null;
			try
			{
				if (Version != CurVersion)
				{
					return ErrCodeEnum.SYS_VersionError;
				}

				var ret = new List<IPDeviceBase>();

				// TBOX devices are always added before GBOX devices, so the result keeps that
				// order.
				foreach (var v in TBOXDevs)
				{
					// The loop variable's fields are assigned, so the element type is a reference
					// type and these changes alter the list entries themselves.
					if (bIgnoreUID)
					{
						v.RemoteIPEP = null;
						v.LocalIPEP = null;
						v.ParamAddrTbl.DeviceID = new byte[] { 0xF0, 0xF0, 0xF0, 0xF0 };
					}
					ret.Add(new XCPLC(v));
				}
				foreach (var v in GBOXDevs)
				{
					if (bIgnoreUID)
					{
						v.RemoteIPEP = null;
						v.LocalIPEP = null;
						v.ParamAddrTbl.DeviceID = new byte[] { 0xF0, 0xF0, 0xF0, 0xF0 };
					}
					ret.Add(new GBOX(v));
				}

				IPDevices = ret;
				return ErrCodeEnum.NoErr;
			}
			catch (Exception) { }
			return ErrCodeEnum.SYS_SerializeError;
		}
	}
}
