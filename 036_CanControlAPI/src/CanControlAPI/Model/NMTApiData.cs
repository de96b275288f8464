/*
 * Names network-management states as byte codes 0x02 to 0x06, each with a display description;
 * 0x00 and 0x01 stay unnamed.
 */
using System.ComponentModel;

namespace CanControlAPI.Model
{
	/// <summary>
	/// Defines the nmtstate.
	/// </summary>
	public enum NMTApiData : byte
	{
		[Description("应用复位")] Application_Reset = 0x02,
		[Description("通讯复位")] Communication_Reset = 0x03,
		[Description("预操作")] Pre_Operatianal = 0x04,
		[Description("操作")] Operatianal = 0x05,
		[Description("停止")] Stopped = 0x06
	}
}
