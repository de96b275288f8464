/*
 * Serializable log record with an index, two time strings, main and sub indices, type, level,
 * event text and handling text.
 */
using System;
using System.Windows.Forms;

using WeifenLuo.WinFormsUI.Docking;
using System.Xml.Serialization;

namespace ECAM
{
    [Serializable]
    public class LogData
        :IComparable
    {
        public UInt16 Index;
        public string Time;
        public string AccurateTime;
        public string MainIndex;
        public string SubIndex;
        public string Type;
        public string Level;
        public string EventInfo;
        public string HandleInfo;

        /// <summary>
        /// Returns 0 for every argument, so a sort sees all records as equal and their order is not
        /// set by content.
        /// </summary>
        public int CompareTo(object obj)
        {
           
            return 0;
        }
    }



}
