using System.Xml.Serialization;

namespace EthercatParamsConfig.DeviceLibrary
{
	// The V2 files read the entry's subindex and data type under these names.
	public partial class EntryInfo
	{
		[XmlIgnore]
		public string Subindex { get { return SubIndex; } set { SubIndex = value; } }

		[XmlIgnore]
		public string SubIdx { get { return SubIndex; } set { SubIndex = value; } }

		[XmlIgnore]
		public string Type { get { return DataType; } set { DataType = value; } }
	}
}
