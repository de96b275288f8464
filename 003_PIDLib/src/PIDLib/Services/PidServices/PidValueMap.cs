/*
 * One named mapping entry with a value string, a path and a selection flag. Each is stored as an
 * XML attribute, and Checked defaults to true.
 */
using System.Xml.Serialization;

namespace PIDLib.Services.PidServices
{
    public class PidValueMap
    {
        [XmlAttribute("VarName")]
        public string VarName { set; get; } = "";

        [XmlAttribute("Value")]
        public string Value { set; get; } = "";
        [XmlAttribute("Path")]
        public string Path { set; get; } = "";
        [XmlAttribute("Checked")]
        public bool Checked { set; get; } = true;

    }
}
