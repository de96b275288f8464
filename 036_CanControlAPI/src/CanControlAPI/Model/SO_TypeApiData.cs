/*
 * Names CANopen operation codes with display descriptions: 0x01 to 0x05 for configure, start,
 * stop, SDO read and SDO write, then a separate block from 0x2A to 0x2F.
 */
using System.ComponentModel;

namespace CanControlAPI.Model
{
	/// <summary>
	/// Defines the so_ type.
	/// </summary>
	public enum SO_TypeApiData
	{
		[Description("CO配置(CO_SO_Cfg)")] CO_SO_Cfg = 0x01,
		[Description("CO启动(CO_SO_Start)")] CO_SO_Start = 0x02,
		[Description("CO停止(CO_SO_Stop)")] CO_SO_Stop = 0x03,
		[Description("CO读(CO_SO_SdoRead)")] CO_SO_SdoRead = 0x04,
		[Description("CO写(CO_SO_SdoWrite)")] CO_SO_SdoWrite = 0x05,
		/// <summary>
		/// Codes 0x06 to 0x29 have no member, so such values format as plain numbers.
		/// </summary>
		[Description("(USER_CANOPEN_CO_DOWNLOAD_FILE)")] USER_CANOPEN_CO_DOWNLOAD_FILE = 0x2A,
		[Description("(USER_CANOPEN_CO_START_FILE)")] USER_CANOPEN_CO_START_FILE = 0x2B,
		[Description("(USER_CANOPEN_STOP_FILE)")] USER_CANOPEN_STOP_FILE = 0x2C,
		[Description("(USER_CANOPEN_SDOREAD_FILE)")] USER_CANOPEN_SDOREAD_FILE = 0x2D,
		[Description("(USER_CANOPEN_SDOWRITE_FILE)")] USER_CANOPEN_SDOWRITE_FILE = 0x2E,
		[Description("(USER_CANOPEN_RES_FILE)")] USER_CANOPEN_RES_FILE = 0x2F
	}
}
