using System.ComponentModel;

namespace CanControlAPI.Model
{
	/// <summary>
	/// Defines the access type.
	/// </summary>
	public enum AccessTypeApiData
	{
		/// <summary>
		/// Read is 0, so a default-initialised value means SDO read.
		/// </summary>
		[Description("读(SDO-Read)")] ReadAccess = 0,
		[Description("写(SDO-WriteAccess)")] WriteAccess = 1
	}
}
