/*
 * Plain data holders marked Serializable for XML round-trips. InstFindPoint and InstFindConnect
 * extend InstInfoEx with either an array of PointArray entries or a Start/End pair. InstFindDict
 * wraps a string-keyed InstDict of InstInfoEx values. Because InstDict implements
 * IXmlSerializable, XmlSerializer hands its reading and writing to InstDict's own methods.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace PeltaRo.App.XCPLC
{
    [Serializable]
    public struct PointArray
    {
        public int Location;
        public int Point;

        int? _div;
        public int? Div
        {
            get { return _div; }
            set { _div = value; }
        }
        /// <summary>
        /// XmlSerializer calls ShouldSerializeDiv to decide whether to write Div, so returning true
        /// keeps Div in the output even when it is null.
        /// </summary>
        public bool ShouldSerializeDiv()
        {
            return true;
        }
    }

    [Serializable]
    public class InstFindPoint : InstInfoEx
    {
        public PointArray[] PointLength;
    }

    [Serializable]
    public class InstFindConnect : InstInfoEx
    {
        public int Start;
        public int End;
    }

    [Serializable]
    public class AddressLeft
    {
        public List<string> addressLeft;
    }

    [Serializable]
    public class InstFindDict
    {
        public InstDict<string, InstInfoEx> InstDict;
    }

    /// <summary>
    /// Names the root element "Dictionary" when an InstDict is serialized as the top-level object.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("Dictionary")]
    public class InstDict<TKey, TValue> :
    Dictionary<TKey, TValue>, IXmlSerializable
    {
        #region IXmlSerializable Members
        public System.Xml.Schema.XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(System.Xml.XmlReader reader)
        {
        }

        public void WriteXml(System.Xml.XmlWriter writer)
        {
        }
        #endregion
    }
}
