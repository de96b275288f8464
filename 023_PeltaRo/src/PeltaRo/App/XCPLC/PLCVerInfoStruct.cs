using System;

namespace PeltaRo.App.XCPLC
{
	/// <summary>
	/// PLC型号选择类及固件等版本信息类，用于PLC搜索界面中，及搜索之后选择PLC型号
	/// </summary>
	[Serializable]
	public struct PLCVerInfoStruct
	{
		/// <summary>
		/// PLC选择信息
		/// </summary>
		public PLCSelStruct SelInfo;
		/// <summary>
		/// 固件信息
		/// </summary>
		public PLCFWInfoStruct FWInfo;
	}
}
