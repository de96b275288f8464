/*
 * Declares the SetupAPI calls needed to walk the devices of one setup class. SetupDiGetClassDevs
 * opens a device-info set. SetupDiEnumDeviceInfo fills a DeviceInfoData for each index. The
 * instance-ID and registry-property calls then read strings for that entry into caller-sized
 * StringBuilder buffers. The set handle goes through every call and is released last by
 * SetupDiDestroyDeviceInfoList.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace DeviceSetup;

internal class SetupApi
{
	/// <summary>
	/// 设备类中包含的设备信息
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal class DeviceInfoData
	{
		/// <summary>
		/// Set this to the marshaled size of the class before enumeration, because the native side
		/// checks it against its own structure size.
		/// </summary>
		public int Size;

		public Guid ClassGuid;

		public int DevInst;

		public ulong Reserved;
	}

	/// <summary>
	/// Returns a device-info set handle, which must be released with SetupDiDestroyDeviceInfoList.
	/// </summary>
	[DllImport("setupapi.dll", EntryPoint = "SetupDiGetClassDevs", CharSet = CharSet.Auto, SetLastError = true)]
	public static extern nint SetupDiGetClassDevs(ref Guid classGuid, string enumerator, nint hwndParent, uint flags);

	/// <summary>
	/// deviceInstanceIdSize is the StringBuilder capacity; if the buffer is too small, the call
	/// returns false.
	/// </summary>
	[DllImport("setupapi.dll", EntryPoint = "SetupDiGetDeviceInstanceId", SetLastError = true)]
	public static extern bool SetupDiGetDeviceInstanceId(nint deviceInfoSet, DeviceInfoData deviceInfoData, StringBuilder deviceInstanceId, uint deviceInstanceIdSize, uint requiredSize);

	/// <summary>
	/// Index from 0 upward; a false result with no more items ends the enumeration.
	/// </summary>
	[DllImport("setupapi.dll", EntryPoint = "SetupDiEnumDeviceInfo", SetLastError = true)]
	public static extern bool SetupDiEnumDeviceInfo(nint deviceInfoSet, uint memberIndex, DeviceInfoData deviceInfoData);

	/// <summary>
	/// propertyBufferSize is counted in bytes.
	/// </summary>
	[DllImport("setupapi.dll", EntryPoint = "SetupDiGetDeviceRegistryProperty", SetLastError = true)]
	public static extern bool SetupDiGetDeviceRegistryProperty(nint deviceInfoSet, DeviceInfoData deviceInfoData, uint property, uint propertyRegDataType, StringBuilder propertyBuffer, uint propertyBufferSize, nint requiredSize);

	[DllImport("setupapi.dll", EntryPoint = "SetupDiDestroyDeviceInfoList", SetLastError = true)]
	public static extern bool SetupDiDestroyDeviceInfoList(nint deviceInfoSet);

	public static string BuildDeviceKey(string first, string second)
	{
		return null;
	}
}
