/*
 * These are the shapes XmlSerializer maps FuncSchedule.xml onto. FuncDir and ErrDir are wrapper
 * elements holding Func and err items, while a Func lists its schedule and err elements directly
 * with no wrapper.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace EthercatParamsConfig
{
    //解析FuncSchedule.xml
    public class FuncSchedule
    {
        [XmlArray("FuncDir")]
        [XmlArrayItem("Func")]
        public List<FucInfo> FuncDir;

        [XmlArray("ErrDir")]
        [XmlArrayItem("err")]
        public List<ErrInfo> err;

        public PdoCheck PdoCheck;
    }

    public class FucInfo
    {
        public string name;
        [XmlElement("schedule")]
        public List<ScheduleInfo> schedule;
        [XmlElement("err")]
        public List<ErrInfo> err;
    }

    /// <summary>
    /// The texts come from the string and string_en attributes and the code from the element text,
    /// which must parse as an int or deserialization fails.
    /// </summary>
    public class ScheduleInfo
    { 
        [XmlAttribute("string")]
        public string name;
        [XmlAttribute("string_en")]
        public string name_en;
        [XmlText]
        public int value;
    }

    public class ErrInfo
    { 
        [XmlAttribute("string")]
        public string name;
        [XmlAttribute("string_en")]
        public string name_en;
        [XmlText]
        public int value;
    }

    public class PdoCheck
    {
        /// <summary>
        /// Without an attribute marker, isActive is read from a child element of that name rather
        /// than an attribute.
        /// </summary>
        public string isActive;
        [XmlElement("Module")]
        public List<ModuleInfo> Module;    
    }

    public class ModuleInfo
    {
        [XmlAttribute("name")]
        public string name;
        [XmlAttribute("code")]
        public int    code;
        [XmlElement("object")]
        public List<Objects> objects;
    }

    public class Objects
    {
        [XmlText]
        public string ObjectIndex;
    }
}
