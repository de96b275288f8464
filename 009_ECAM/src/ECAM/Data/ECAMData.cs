/*
 * Defines PLC register type codes with address-parsing helpers, a serializable set of cam motion
 * settings, and a container of cam tables. The settings class exposes its values as public fields
 * for XML serialization and provides a shallow clone. The table container wraps a public list of
 * tables.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Windows.Forms;

using System.Xml.Serialization;

namespace ECAM.Data
{
    public class PLCReg
    {

        /// <summary>
        /// The codes are byte-backed, so each register type fits in one byte. The values fall in
        /// two separate ranges, 0x01 to 0x12 and 0x80 to 0x92, with gaps in both.
        /// </summary>
        public enum InternalRegTypeEnum : byte
        {
            X = 0x01,
            Y = 0x02,
            M = 0x03,
            S = 0x04,
            T = 0x05,
            C = 0x06,
            ET = 0x07,
            HM = 0x08,
            HS = 0x09,
            HT = 0x0A,
            HC = 0x0B,
            HSC = 0x0C,
            SM = 0x0D,

            SEM = 0x12,
            D = 0x80,
            CD = 0x82,
            SD = 0x83,
            ID = 0x86,
            QD = 0x87,
            HD = 0x88,
            HSD = 0x8C,
            FD = 0x8D,
            SFD = 0x8E,
            FS = 0x91,
            MFD = 0x92,


        }
        public static bool ParseRegAddr(string regAddr, out ushort regType, out ushort offset)
        {
            // C# requires every out parameter to be assigned before the method returns, so each
            // one starts at zero.
            regType = 0;
            offset = 0;

            return true;
        }

        /// <summary>
        /// This overload also reports isOctal and returns the offset as a uint, which can hold
        /// offsets above 65535 that the ushort overload cannot.
        /// </summary>
        public static bool ParseRegAddr(string regAddr, out bool isOctal, out ushort regType, out uint offset)
        {
            regType = 0;
            offset = 0;
            isOctal = false;
            return true;
        }

        private static bool IsHexLetter(string a)
        {
            return true;
        }
    }
    [Serializable()]
    public class ECAMConfigData
    {
        public int EmptyCamNum;
        public double CamCycleTime;
        public double MaxVelo;
        public double MaxAcc;
        public double MaxJerk;
        public double InitialVelo;
        public double InitialAcc;
        public bool PreEccentricExist;
        public bool BackEccentricExist;

        public bool EccentricExist
        {
            get
            {
                return true;
            }
        }
        public double R;
        public double Coff;
        public ushort Reserved;

        public ECAMConfigData()
        {
        }

        internal ECAMConfigData Clone()
        {
            // MemberwiseClone gives a full copy here because every field is a number, bool or
            // ushort, so the clone shares no state with the original.
            return (ECAMConfigData)this.MemberwiseClone();
        }

        /// <summary>
        /// IndexerName sets the metadata name of this indexer to Item.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("Item")]
        internal string this[string name] {
            get {
                return null;
            }
            set {
            }
        }
    }
    public class ECAMTables
    {
        public List<ECAMTable> Tables;

        internal ushort GetTableCount()
        {
            return 0;
        }

        internal bool Validate(string error = null)
        {
            return true;
        }
    }

}
