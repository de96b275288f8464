using System.Collections.Generic;
using System.Xml.Serialization;

namespace EthercatParamsConfig.DeviceLibrary
{
    // Names under which EthercatDevParamsConfigV2.InitSpecialItemsInDevParams reads the device description.
    public partial class DeviceInfo
    {
        [XmlIgnore]
        public List<PdoInfo> RxPdo { get { return RxPdos ?? new List<PdoInfo>(); } }

        [XmlIgnore]
        public List<PdoInfo> TxPdo { get { return TxPdos ?? new List<PdoInfo>(); } }

        /// <summary>The device's entries that PDO mappings link to (by position).</summary>
        [XmlIgnore]
        public DeviceEntries Entries = new DeviceEntries();
    }

    public class DeviceEntries
    {
        public List<EntryInfo> EntryList = new List<EntryInfo>();
    }

    public partial class PdoInfo
    {
        /// <summary>The PDO's entries with their index as a number.</summary>
        [XmlIgnore]
        public PdoEntryList PdoEntries { get { return new PdoEntryList(Entrys); } }
    }

    public class PdoEntryList
    {
        public List<PdoEntryItem> EntryList = new List<PdoEntryItem>();

        public PdoEntryList(List<EntryInfo> entrys)
        {
            if (entrys != null)
                entrys.ForEach(e => EntryList.Add(new PdoEntryItem { Index = e.Index == null ? 0 : CheckRules.FromHexUintDec(e.Index), SubIndex = e.SubIndex, BitLen = e.BitLen }));
        }
    }

    public class PdoEntryItem
    {
        public uint Index;
        public string SubIndex;
        public int BitLen;
    }

    public partial class EntryInfo
    {
        /// <summary>Index of the PDO that maps this entry.</summary>
        [XmlIgnore]
        public uint PdoIndex;

        /// <summary>Entry flags of the description ("otional" marks a special item).</summary>
        [XmlIgnore]
        public string Flags;

        /// <summary>The special item's value as set in the slave.</summary>
        [XmlIgnore]
        public string DefaultData;
    }
}
