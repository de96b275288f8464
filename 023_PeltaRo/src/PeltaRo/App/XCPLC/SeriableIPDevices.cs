/*
 * Rebuilds runtime device objects from a saved device list and refuses data whose Version is not
 * 4. LoadDevices wraps every TBOX entry, then every GBOX entry, in its device class, keeping list
 * order. When bIgnoreUID is set, it first overwrites each entry's DeviceID with a fixed four-byte
 * value.
 */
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

		internal ErrCodeEnum LoadDevices(out List<IPDeviceBase> IPDevices, bool bIgnoreUID)
		{
			// Set first, so the version exit and the exception exit both leave the caller with
			// null.
			IPDevices = null;
			try
			{
				if (Version != CurVersion)
				{
					return ErrCodeEnum.SYS_VersionError;
				}

				var ret = new List<IPDeviceBase>();

				for (int i = 0; i < TBOXDevs.Count; i++)
				{
					// The elements are structs: the changed copy is written back into the list.
					var device = TBOXDevs[i];
					if (bIgnoreUID)
					{
						// A new array is assigned instead of writing into the old one, so any
						// other holder of the old array keeps its bytes.
						device.IPDev.ParamTbl.DeviceID = new byte[] { 0xF0, 0xF0, 0xF0, 0xF0 };
						TBOXDevs[i] = device;
					}
					ret.Add(new TboxDevices.TboxIpDevice(device));
				}
				for (int i = 0; i < GBOXDevs.Count; i++)
				{
					var device = GBOXDevs[i];
					if (bIgnoreUID)
					{
						device.IPDev.ParamTbl.DeviceID = new byte[] { 0xF0, 0xF0, 0xF0, 0xF0 };
						GBOXDevs[i] = device;
					}
					ret.Add(new Codec.DeviceProtocol2(device));
				}

				// Assigned only after both loops finish, so a failure part-way never hands out a
				// partial list.
				IPDevices = ret;
				return ErrCodeEnum.NoErr;
			}
			catch (Exception) { }
			return ErrCodeEnum.SYS_SerializeError;
		}
	}
}
