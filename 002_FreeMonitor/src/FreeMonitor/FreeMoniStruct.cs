/*
 * A serializable record of one monitored entry: its register description, display style, value
 * text and index. IsSame compares register identity and the settable-variable result for both
 * names.
 */
using System;

namespace FreeMonitor
{
	[Serializable]
	public struct FreeMoniStruct
	{
        public MonitorRegStruct MoniComm;
        public Support.Common.ShowValStyleEnum ShowStyle;
        public string Val;
        public int Index;

        /// <summary>
        /// Left out of XML serialization, so the comment is not stored with the entry.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string Comment { get; set; }

        public bool IsSame(FreeMoniStruct moni)
        {
            return this.MoniComm.IsSame(moni.MoniComm) &&
               MonitorRegStruct.GetSettableVar(MoniComm.VarName, out var _) == MonitorRegStruct.GetSettableVar(moni.MoniComm.VarName, out var _);
        }
    }
}
