/*
 * Holds the link settings saved for one connection; a default instance has Mode Com, because Com
 * is 0, and a null IPDevGUID.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace PeltaRo.App.XCPLC
{
	/// <summary>
	/// 通讯方式节点序列化结构
	/// </summary>
	[Serializable]
	public struct CommModeSerializeStruct
	{
		public PeltaRo.App.Communication.CommModeEnum Mode;

		public bool IsLAN;

		public int StationNum;

		public string IPDevGUID;
	}
}
