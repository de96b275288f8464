using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Serialization;

namespace EthercatParamsConfig.DeviceLibrary
{
    /// <summary>
    /// A PDO of the device library (V2 model): its index, entries, the PDOs it excludes and its assignment state
    /// (Rx: 1 assigned / 2 not; Tx: 8 assigned / 4 not; 0 = not assignable).
    /// </summary>
    [Serializable]
    public partial class PdoInfo
    {
        [XmlAttribute("Sm")]
        public string Sm;

        [XmlElement("Index")]
        public string IndexText;

        public string Name;

        /// <summary>Sync text and direction ("Input"/"OutPut") as the V2 save data keeps them.</summary>
        public string Sync;
        public string Type;

        [XmlElement("Exclude")]
        public List<string> ExcludePdos = new List<string>();

        [XmlElement("Entry")]
        public List<EntryInfo> Entrys = new List<EntryInfo>();

        public int Assign;

        /// <summary>True for a transmit (input) PDO.</summary>
        public bool Istx;

        [XmlIgnore]
        public uint Index
        {
            get { return IndexText == null ? 0 : uint.Parse(IndexText.Replace("#x", ""), NumberStyles.HexNumber); }
            set { IndexText = "#x" + value.ToString("X4"); }
        }

        /// <summary>Total bit length of the entries.</summary>
        [XmlIgnore]
        public int Bitlen { get { return Entrys == null ? 0 : Entrys.Sum(e => e.BitLen); } }

        /// <summary>The first entry of the PDO.</summary>
        [XmlIgnore]
        public EntryInfo TXPDO { get { return Entrys == null || Entrys.Count == 0 ? new EntryInfo() : Entrys[0]; } }

        public void SetAssign(int assign)
        {
            Assign = assign;
        }

        public bool IsTx()
        {
            return Istx;
        }

        /// <summary>The first PDO of its range (0x1600 / 0x1A00), the one assigned by default.</summary>
        public bool IsDefaultPdoEntry()
        {
            return Index == 0x1600 || Index == 0x1A00;
        }

        /// <summary>True when pdo lists this PDO among those it excludes.</summary>
        public bool IsRelatedTo(PdoInfo pdo)
        {
            return pdo != null && pdo.ExcludePdos != null && pdo.ExcludePdos.Contains(ToString());
        }

        public override string ToString()
        {
            return "#x" + Index.ToString("X4");
        }
    }

    /// <summary>A sync manager of the device library (V2 model); Type is "mail", "Outputs" or "Inputs".</summary>
    [Serializable]
    public class SmInfo
    {
        [XmlAttribute("StartAddress")]
        public string StartAddress;

        [XmlAttribute("DefaultSize")]
        public int DefaultSize;

        [XmlAttribute("ControlByte")]
        public string ControlByte;

        [XmlText]
        public string Type;
    }
}
