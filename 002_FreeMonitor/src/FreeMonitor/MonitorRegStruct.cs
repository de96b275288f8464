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
