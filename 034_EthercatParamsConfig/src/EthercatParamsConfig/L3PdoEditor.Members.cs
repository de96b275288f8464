using System.Collections.Generic;
using System.Xml.Serialization;

namespace EthercatParamsConfig
{
    // Model members under the names the L3 PDO editor (SlavePdoForm, PdoEntryListControl) and the
    // parameters dialog (EthercatConfigUi.ParamsConfigForm) call them.

    /// <summary>Direction of a process-data sync manager.</summary>
    public enum SyncSMDIrection
    {
        In,
        Out,
    }

    /// <summary>Supplier the slaves of a configuration mainly come from.</summary>
    public enum EthercatSlaveMainSupplier
    {
        Other,
        Torrenix,
    }

    /// <summary>How the slaves are reset at power-on (start-up parameters).</summary>
    public enum EthercatPowerOnReset
    {
        Auto,
        Manual,
    }

    /// <summary>A register comment of the slave description: its text and the register value it goes with.</summary>
    public class SlaveXmlComment
    {
        public string Value;
        public object ListItem;
    }

    public partial class SmInfo
    {
        [XmlIgnore]
        public SyncSMDIrection Direction
        {
            get { return Name == "Outputs" ? SyncSMDIrection.Out : SyncSMDIrection.In; }
        }
    }

    public partial class PdoInfo
    {
        [XmlIgnore]
        public string IndexBind
        {
            get { return Index; }
        }

        [XmlIgnore]
        public string NameBind
        {
            get { return Name; }
        }
    }

    public partial class PdoParams
    {
        /// <summary>PDO type of the list, set when AllPdoParams hands it out by sync manager.</summary>
        [XmlIgnore]
        public SlavePDOType PdoType;

        public PdoParams pvJObxvKKo()
        {
            return this;
        }

        /// <summary>The PDOs of the list.</summary>
        [XmlIgnore]
        public List<PdoInfo> Objects
        {
            get { return this; }
        }

        public void AddObject(PdoInfo pdo)
        {
            if (!Contains(pdo))
            {
                Add(pdo);
            }
        }

        public void DeleteObject(PdoInfo pdo)
        {
            Remove(pdo);
        }
    }

    public partial class AllPdoParams
    {
        /// <summary>
        /// The PDO list of a sync manager: SM 3 (inputs) carries the Tx PDOs, the outputs SM the Rx PDOs;
        /// the SlavePDOType values are these SM numbers.
        /// </summary>
        public PdoParams PdosOfSm(int sm)
        {
            SlavePDOType type = sm == (int)SlavePDOType.Tx ? SlavePDOType.Tx : SlavePDOType.Rx;
            PdoParams list = type == SlavePDOType.Tx ? TxPdos : RxPdos;
            if (list != null)
            {
                list.PdoType = type;
            }
            return list;
        }

        /// <summary>
        /// The PDO when it may go (back) into the list of the sync manager: null when another PDO of the list
        /// has its index or excludes it.
        /// </summary>
        public PdoInfo AllowedPdo(int sm, PdoInfo pdo)
        {
            PdoParams list = PdosOfSm(sm);
            if (list == null || pdo == null)
            {
                return null;
            }
            if (list.Exists(p => p != pdo && p.Index == pdo.Index) || list.ExcludeBy(pdo) != null)
            {
                return null;
            }
            return pdo;
        }
    }

    public partial class SmParams
    {
        /// <summary>The sync manager number that carries PDOs of the type (the SlavePDOType value).</summary>
        public int SmOfPdoType(SlavePDOType type)
        {
            return (int)type;
        }
    }

    public partial class GeneralTimeOut
    {
        public int AbortTxPdo;
        public bool RepeatTxPdo;
        public bool AbortRxPdo;
        public bool RepeatRxPdo;
        public bool WaitPreop;
    }

    public partial class EthercatSlaveDevParams
    {
        [XmlIgnore]
        public EthercatSlaveMainSupplier MainSupplier;

        [XmlIgnore]
        public EthercatPowerOnReset PowerOnReset;

        /// <summary>Register comments of the slave descriptions, by parameter.</summary>
        [XmlIgnore]
        public Dictionary<string, SlaveXmlComment> XmlComments = new Dictionary<string, SlaveXmlComment>();

        /// <summary>Registers written at start-up, by parameter.</summary>
        [XmlIgnore]
        public Dictionary<string, uint?> Registers = new Dictionary<string, uint?>();

        [XmlIgnore]
        public Dictionary<string, string> RegComments = new Dictionary<string, string>();

        [XmlIgnore]
        public int SliderValue;
    }
}
