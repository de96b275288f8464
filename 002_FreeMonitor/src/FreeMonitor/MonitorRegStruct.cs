using System;
using System.Xml.Serialization;
using Support.InstInfoNS;


namespace FreeMonitor
{
    /// <summary>
    /// Marked serializable so watch definitions can be saved; being a struct, every copy is
    /// independent, so edits must be written back.
    /// </summary>
    [Serializable()]
    public struct MonitorRegStruct
    {
        public string OperandString;
        public InternalRegTypeEnum RegType;
        public int RegNo;
        public bool IsFloat;
        public bool IsDouble;
        public bool ShowBit_Word;
        public bool Bit_Word;
        public InternalRegTypeEnum OffsetRegType;
        public int OffSet;
        public int BitOffSet;
        public int FirstAddr;
        public int EndAddr;
        public int Count;
        public string VarName;

        /// <summary>Same register type, number and variable name.</summary>
        public bool IsSame(MonitorRegStruct other)
        {
            return RegType == other.RegType && RegNo == other.RegNo && GetSettableVar(VarName, out bool _) == GetSettableVar(other.VarName, out bool _);
        }

        /// <summary>
        /// The variable part that a value can be written to: the name without blanks and without
        /// a trailing bit selector ("a.b.3" gives "a.b"); isMember tells whether it is a member path.
        /// </summary>
        public static string GetSettableVar(string varName, out bool isMember)
        {
            string name = (varName ?? "").Replace(" ", "");
            int dot = name.LastIndexOf('.');
            if (dot >= 0 && int.TryParse(name.Substring(dot + 1), out int _))
                name = name.Substring(0, dot);
            isMember = name.Contains(".");
            return name;
        }
    }

    /// <summary>
    /// Val holds display text; ValBytes keeps raw bytes for reformatting.
    /// </summary>
    public struct MonitorValStatus
    {
        public bool IsOK;
        public string Val;
        public byte[] ValBytes;
        public string ErrStr;
    }
}
