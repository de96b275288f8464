/*
 * XML-serialisable configuration for one PID, identified by VarName. Its mapping lists are grouped
 * by role: configuration, output, input and debug. It also holds a millisecond timeout and the
 * list of manually monitored values with their chart settings.
 */
using DataSystem.ModuleConfigData;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace PIDLib.Services.PidServices
{
    /// <summary>
    /// 表示一个完整的PId的配置信息。包含输入变量，输出变量，监控变量，对应的映射表
    /// </summary>
    public class PidMapModel
    {
        [XmlAttribute("VarName")]
        public string VarName { set; get; } = "";

        /// <summary>
        /// Each list is written as an element named after the property, and each of its items uses
        /// that same name. Renaming a property therefore changes the XML layout and breaks reading
        /// files that were already saved.
        /// </summary>
        [XmlArray(nameof(PidConfig))]
        [XmlArrayItem(nameof(PidConfig))]
        public List<PidValueMap> PidConfig { get; set; } = new List<PidValueMap>();


        [XmlArray(nameof(Output))]
        [XmlArrayItem(nameof(Output))]
        public List<PidValueMap> Output { get; set; } = new List<PidValueMap>();

        /// <summary>
        /// The XML element takes its name from this property spelling, so saved files depend on it.
        /// </summary>
        [XmlArray(nameof(Intput))]
        [XmlArrayItem(nameof(Intput))]
        public List<PidValueMap> Intput { get; set; } = new List<PidValueMap>();


        [XmlArray(nameof(Debug))]
        [XmlArrayItem(nameof(Debug))]
        public List<PidValueMap> Debug { get; set; } = new List<PidValueMap>();


        /// <summary>
        /// Stored as an attribute and defaults to 50 when the attribute is absent.
        /// </summary>
        [XmlAttribute(nameof(MillisecondsTimeout))]
        public int MillisecondsTimeout { set; get; } = 50;

        [XmlArray(nameof(ManualValues))]
        [XmlArrayItem(nameof(ManualValues))]
        public List<PidMonitorValueMap> ManualValues { get; set; } = new List<PidMonitorValueMap>();
    }
}
