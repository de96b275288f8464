using System.Collections.Generic;
using System.Xml.Serialization;

namespace EthercatParamsConfig.DeviceLibrary
{
    /// <summary>Kind of dictionary data group an entry belongs to (stored as a number in the save data).</summary>
    public enum DataGroupTypeEnum
    {
    }

    // The entry fields the V2 save-data conversions (EthercatParamsConfigV2/Ctrl) copy to and from EntryInfoSave.
    public partial class EntryInfo
    {
        public string DefaultValue;
        [XmlIgnore]
        public DataGroupTypeEnum DataGroupType;
        public string ObjAcess;
        public string UnitType;
        public string UnitTypeName;
        public string StateRead;
        public string MaxVal;
        public string MinVal;

        [XmlIgnore]
        public List<EntryInfo_Val> Val = new List<EntryInfo_Val>();
    }
}
