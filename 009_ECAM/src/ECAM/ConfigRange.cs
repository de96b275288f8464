using System;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms.VisualStyles;
using System.Xml.Serialization;
using ECAM.Data;
using ECAM.ECAMDataTypes;
using ECAM.Communication.ECAMTableRW;
using EthercatParamsConfig;
using Encoding = System.Text.Encoding;

namespace ECAM
{
	/// <summary>
	/// Every count is kept as a string, so range checks must parse first. [Serializable] lets
	/// binary serialization copy it.
	/// </summary>
	[Serializable]
	public class ConfigRange
	{
		public string Name;
		public string CAMDirection;
		public string Serial;
		public string Model;
		public string CamTableCount;
		public string CamPointCount;
		public string TappetPointCount;
		public string CamPointTotalCount;
		public string TappetPointTotalCount;
	}
}
