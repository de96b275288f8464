using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Support;

namespace GlobalVariableTable.Manager.Compatible
{
	#region 废弃	以下为V0版本类的定义，用于兼容老项目文件的解析 

	/// <summary>
	/// Keeps the old root element name so files saved in the V0 layout still deserialize into this
	/// type.
	/// </summary>
	[XmlRoot("SerialGlobalVarTable")]
	[Serializable]
	public class SerialGlobalVarTable_V0
	{
		/// <summary>
		/// 版本号
		/// </summary>
		public int Version;
		/// <summary>
		/// 系统全局变量表
		/// </summary>
		public List<GVT> GlobalVarTableList;
	}

	/// <summary>
	/// 全局变量表单
	/// </summary>
	[Serializable]
	public class GVT
	{
		/// <summary>
		/// 全局变量表名
		/// </summary>
		public string GVTName;
		/// <summary>
		/// 变量表类型
		/// </summary>
		[XmlIgnore]
		public GVTClassify_V0 GVTClassify;
		/// <summary>
		/// 变量列表
		/// </summary>
		public List<Support.POUInfoNS.VarDataInfo> GlobalVars;  // 非导出增加属性



		/// <summary>
		/// 旧属性， 用于存储变量类型
		/// </summary>
		[XmlElement("GVTClassify")]
		// Disable the warning about this method not being called.
		[System.Diagnostics.CodeAnalysis.SuppressMessage(
			 "Microsoft.Performance",
			 "CA1811:AvoidUncalledPrivateCode")]
		public string LegacyGVTClassify
		{
			get
			{	
				return null;			
			}
			set
			{

			}
		}
		
	}
	#endregion

}
