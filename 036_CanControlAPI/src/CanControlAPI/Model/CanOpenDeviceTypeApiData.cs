using System.ComponentModel;

namespace CanControlAPI.Model
{
	/// <summary>
	/// Defines the canopen device type.
	/// </summary>
	public enum CanOpenDeviceTypeApiData
	{
		/// <summary>
		/// Slave is 0, so a default-initialised value means slave role.
		/// </summary>
		[Description("从站")] Slave = 0,
		[Description("主站")] Master = 1
	}
}
