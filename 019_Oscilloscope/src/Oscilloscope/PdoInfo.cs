/*
 * Binds one RxPdo or TxPdo element, as collected by Module, to fields for XmlSerializer. Index and
 * Name come from child elements, each Exclude child adds a string to Excludes, and each Entry
 * child adds an EntryInfo to Entrys in document order.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Models.Values;

namespace Oscilloscope
{
    [Serializable]
    public class PdoInfo
    {
        [XmlAttribute(AttributeName = "Fixed")]
        public string FixedValue
        {
            get { return null; }
            set { }
        }
        [XmlAttribute(AttributeName = "Mandatory")]
        public string MandatoryValue
        {
            get { return null; }
            set { }
        }
        [XmlAttribute(AttributeName = "Virtual")]
        public string VirtualValue
        {
            get { return null; }
            set { }
        }
        [XmlAttribute(AttributeName = "Sm")]
        public string SmValue
        {
            get { return null; }
            set { }
        }
        public string Index;
        public string Name;
        /// <summary>
        /// 排除配置的模块
        /// </summary>
        [XmlElement("Exclude")]
        public List<string> Excludes;
        /// <summary>
        /// Entry children sit directly under the element with no wrapper, and the list keeps their
        /// order.
        /// </summary>
        [XmlElement("Entry")]
        public List<EntryInfo> Entrys;

        /// <summary>
        /// XmlSerializer never sets these four bounds, so null means no value has been assigned
        /// yet.
        /// </summary>
        [XmlIgnore]
        internal int? LowIndex;
        [XmlIgnore]
        internal int? HighIndex;
        [XmlIgnore]
        internal int? StartIndex;
        [XmlIgnore]
        internal int? EndIndex;
        internal bool IsEnabled()
        {
            return true;
        }
        internal bool CanMapIndex(int index)
        {
            return true;
        }
        internal bool CanMapIndices(List<int> indices)
        {
            return true;
        }
        internal PdoInfo CreateCopy()
        {
            return null;
        }

        private NumericValue ResolveEntryKind(int index, int subIndex)
        {
            return default(NumericValue);
        }

        internal NumericValue ToEntryKind(EntryInfo entry)
        {
            return default(NumericValue);
        }

        private bool SupportsSm(int sm)
        {
            return true;
        }
        internal NumericValue GetEntryKind()
        {
            return default(NumericValue);
        }
    }
}
