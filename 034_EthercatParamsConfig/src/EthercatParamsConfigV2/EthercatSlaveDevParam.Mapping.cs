using System.Collections.Generic;
using System.Xml.Serialization;
using EthercatParamsConfig.DeviceLibrary;

namespace EthercatParamsConfigV2
{
    // Views of a slave's PDO mapping and special items that EthercatDevParamsConfigV2.InitSpecialItemsInDevParams reads.
    public partial class EthercatSlaveDevParam
    {
        /// <summary>Total length of the slave's process data in bytes (set by InitSpecialItemsInDevParams).</summary>
        [XmlIgnore]
        public int MapptingLengt;

        [XmlIgnore]
        public List<IOMapParam> IOMapInputs { get { return IOMapParams == null ? new List<IOMapParam>() : IOMapParams.FindAll(p => p.Direction); } }

        [XmlIgnore]
        public List<IOMapParam> IOMapOutputs { get { return IOMapParams == null ? new List<IOMapParam>() : IOMapParams.FindAll(p => !p.Direction); } }

        /// <summary>The startup values of the slave, as index/subindex/value items.</summary>
        [XmlIgnore]
        public SubIndexValues SubIndexValue { get { return new SubIndexValues(StartupParams); } }

        public DeviceInfo GetDeviceInfo()
        {
            return DeviceDefinition;
        }

        /// <summary>Current Rx mapping: entries of the assigned Rx PDOs.</summary>
        public RxPDOmapping GetRxPDOmappingsObject()
        {
            RxPDOmapping m = new RxPDOmapping();
            if (AllPdoParams != null && AllPdoParams.RxPdos != null)
                m.AddPdos(AllPdoParams.RxPdos.FindAll(p => p.Assign == 1));
            return m;
        }

        /// <summary>Current Tx mapping: entries of the assigned Tx PDOs.</summary>
        public TxPDOmapping GetTxPDOmappingsObject()
        {
            TxPDOmapping m = new TxPDOmapping();
            if (AllPdoParams != null && AllPdoParams.TxPdos != null)
                m.AddPdos(AllPdoParams.TxPdos.FindAll(p => p.Assign == 4));
            return m;
        }

        /// <summary>Default Rx mapping: the device description's Rx PDOs that have a sync manager.</summary>
        public RxPDOmapping GetRxPDOmappings()
        {
            RxPDOmapping m = new RxPDOmapping();
            if (DeviceDefinition != null && DeviceDefinition.RxPdos != null)
                m.AddPdos(DeviceDefinition.RxPdos.FindAll(p => !string.IsNullOrEmpty(p.Sm)));
            return m;
        }

        /// <summary>Default Tx mapping: the device description's Tx PDOs that have a sync manager.</summary>
        public TxPDOmapping GetTxPDOmappings()
        {
            TxPDOmapping m = new TxPDOmapping();
            if (DeviceDefinition != null && DeviceDefinition.TxPdos != null)
                m.AddPdos(DeviceDefinition.TxPdos.FindAll(p => !string.IsNullOrEmpty(p.Sm)));
            return m;
        }
    }

    /// <summary>A PDO mapping: one module per PDO entry, at its bit address in the process image.</summary>
    public class PDOmapping
    {
        public List<PDOmappingModule> ModuleList = new List<PDOmappingModule>();

        internal void AddPdos(List<PdoInfo> pdos)
        {
            int address = 0;
            foreach (PdoInfo pdo in pdos)
            {
                foreach (EntryInfo e in pdo.Entrys)
                {
                    ModuleList.Add(new PDOmappingModule
                    {
                        DisPlay = e.Index != null && CheckRules.FromHexUintDec(e.Index) != 0,
                        AbsoulteAddress = address,
                        ModuleValue = new PDOmappingValue { Index = pdo.Index, SubIndex = e.SubIndex, BitLen = e.BitLen }
                    });
                    address += e.BitLen;
                }
            }
        }
    }

    public class RxPDOmapping : PDOmapping
    {
    }

    public class TxPDOmapping : PDOmapping
    {
    }

    public class PDOmappingModule
    {
        public string DeviceNodeName;
        /// <summary>False for padding entries (index 0).</summary>
        public bool DisPlay;
        /// <summary>Bit address of the entry in the process image.</summary>
        public int AbsoulteAddress;
        public PDOmappingValue ModuleValue;
    }

    public class PDOmappingValue
    {
        /// <summary>Index of the PDO the entry belongs to.</summary>
        public uint Index;
        public string SubIndex;
        public int BitLen;
        /// <summary>Position of the matching entry in the device's entry list.</summary>
        public int SubIndexNodeIndex;
    }

    /// <summary>Index/subindex/value items of a slave's startup parameters.</summary>
    public class SubIndexValues
    {
        public List<SubIndexValueModule> ModuleList = new List<SubIndexValueModule>();

        public SubIndexValues(StartupParams startups)
        {
            if (startups == null)
                return;
            foreach (StartupParam s in startups)
            {
                if (s.Entry != null)
                    ModuleList.Add(new SubIndexValueModule { ModuleValue = new SubIndexValueItem { Index = s.Entry.Index, SubIndex = s.Entry.SubIndex, DefaultValue = s.Value } });
            }
        }
    }

    public class SubIndexValueModule
    {
        public SubIndexValueItem ModuleValue;
    }

    public class SubIndexValueItem
    {
        public string Index;
        public string SubIndex;
        public string DefaultValue;
    }
}
