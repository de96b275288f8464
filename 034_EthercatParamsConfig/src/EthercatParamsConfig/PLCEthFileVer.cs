/*
 * Plain classes that XmlSerializer maps to and from an XML register layout. PLCEthFileVer, Scope
 * and RegConfigInfo each hold a list of RegAddr items. SlaveState nests four RegConfigInfo groups
 * under its own element names. CommuRegAddr keeps flat offset and type fields with no XML
 * attributes, so each public field uses its own name as the element name.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Windows.Forms;

namespace EthercatParamsConfig
{
    public class PLCEthFileVer
    {
        /// <summary>
        /// XmlElement on a list writes each item as a repeated reg element directly under the
        /// parent, with no wrapping list element around them.
        /// </summary>
        [XmlElement("reg")]
        public List<RegAddr> reg;
    }

    public class Scope
    {
        [XmlElement("reg")]
        public List<RegAddr> reg;
    }

    public class SlaveState
    {
        [XmlElement("current")]
        public RegConfigInfo current;
        [XmlElement("operate")]
        public RegConfigInfo operate;
        [XmlElement("connect")]
        public RegConfigInfo connect;
        [XmlElement("errcode")]
        public RegConfigInfo errcode;
    }

    public class RegConfigInfo
    {
        [XmlElement("reg")]
        public List<RegAddr> reg;
    }

    public class RegAddr
    {
        /// <summary>
        /// With no XML attributes, both public fields serialize as child elements named type and
        /// offset.
        /// </summary>
        public string type;
        public int offset;
    }

    public class CommuRegAddr
    {
        public string PLCEthFileVerAddr;
        public int ScopeAddrOffset;
        public string ScopeAddrType;
        public int ConnectStatusAddrOffset;
        public int RequestAddrOffset;
        public int ResponseAddrOffset;
        public int ErrcodeAddrOffset;

        public string ConnectStatusAddrType;
        public string StatusRequestAddrType;
        public string ResponseAddrType;
        public string ErrcodeAddrType;
    }
}
