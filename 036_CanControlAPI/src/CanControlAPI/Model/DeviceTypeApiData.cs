using System.ComponentModel;

namespace CanControlAPI.Model
{
	/// <summary>
	/// Defines the device type.
	/// </summary>
	public enum DeviceTypeApiData : byte
	{
		/// <summary>
		/// Codes start at 1, so a zero byte names no model.
		/// </summary>
		[Description("XDPRO")] XDPRO = 0x01,
		[Description("XNet Tool Config")] XnetToolConfig = 0x02,
	}
}
