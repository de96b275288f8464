/*
 * Defines the classes that XmlSerializer maps a schedule XML document onto, with NCFuncShedule as
 * the root holding four lists. Registers sit inside a "General" wrapper element as "Registers"
 * items, and Func entries sit inside a "DebugAndControl" wrapper as "Func" items. Each Parameters
 * group nests its ParameterInfo items inside a "SubItems" wrapper. Fields without attributes map
 * to child elements of the same name.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace EthercatParamsConfig
{
    public class NCFuncShedule
    {
        [XmlArray("General")]
        [XmlArrayItem("Registers")]
        public List<Registers> Registers;

        [XmlArray("DebugAndControl")]
        [XmlArrayItem("Func")]
        public List<Func> Func;

        /// <summary>
        /// XmlElement on a list drops the wrapper element, so each Parameters entry repeats
        /// directly under the root; AlarmInfo below works the same way.
        /// </summary>
        [XmlElement("Parameters")]
        public List<Parameters> Parameters;

        [XmlElement("AlarmInfo")]
        public List<AlarmInfo> AlarmInfo;
    }

    public class Func
    {
        public string Name;
        public string EnumName;
        public string Reg;
        public string Type;
        public int Offset;
    }

    public class Registers
    {
        public string Name;
        public string EnumName;
        public string Reg;
        public string Type;
        public string Unit;
    }

    public class Parameters
    {
        public string Name;
        public string Name_en;
        public string Access;

        [XmlArray("SubItems")]
        [XmlArrayItem("ParameterInfo")]
        public List<ParameterInfo> ParameterInfo;

    }

    public class ParameterInfo
    {
        public string Name;
        public string Name_en;
        public string Reg;
        public string Type;
        public int Offset;
        public string Unit;
        public string Info;
        public string Info_en;
    }
    public class AlarmInfo
    {
        public int Value;
        public string Comment;
        public string Comment_en;
    }
}
