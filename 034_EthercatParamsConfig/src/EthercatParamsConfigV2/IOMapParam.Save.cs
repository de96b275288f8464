using System;

namespace EthercatParamsConfigV2
{
    /// <summary>The IO-mapping record fields the save-data conversions (Ctrl/EthercatMaster*) copy.</summary>
    public partial class IOMapParam
    {
        public ushort BitSize;
        public ushort Offset;
        public ushort SmType;
        public int[] UnmappedArry;
        public bool Assign;
        public bool Direction;
        public bool Unmapped;
        public string DataName;
        public string Name;
        public int DataType;
        public string UnmappedIO;
        public string BitDefine;
        public string Labels;
        public string StrDirection;
        public string DesEntry;
    }
}
