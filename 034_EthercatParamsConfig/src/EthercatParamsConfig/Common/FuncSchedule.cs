/*
 * Object model that XmlSerializer maps to and from a schedule XML document. FuncSchedule is the
 * root: it holds function and error directories, a PDO check block, register lists for the file
 * version and scope, and slave state registers. The nested types describe each element, taking
 * names from attributes and integer values from element text. FuncScheduleData, PdoCheckData,
 * SupportModule and CommuRegAddr carry no XML attributes and hold the same kind of information in
 * a flatter shape of dictionaries, flags and address/type pairs.
 */
namespace EthercatParamsConfig.Common {
    using System.Collections.Generic;
    using System.Xml.Serialization;
    
    
    public class FuncSchedule {
        
        /// <summary>
        /// Wrapped list: it is written as one FuncDir element that contains a Func element per
        /// entry.
        /// </summary>
        [XmlArrayItem("Func")]
        [XmlArray("FuncDir")]
        public List<FucInfo> FuncDir;
        
        /// <summary>
        /// Errors use the same wrapping here, an ErrDir holding err items, whereas FucInfo.err
        /// places its err elements directly under Func.
        /// </summary>
        [XmlArrayItem("err")]
        [XmlArray("ErrDir")]
        public List<ErrInfo> err;
        
        /// <summary>
        /// With no attribute, the element name is the field name PdoCheck; Scope and SlaveState are
        /// named the same way.
        /// </summary>
        public PdoCheck PdoCheck;
        
        /// <summary>
        /// The XML name PLCEthFileVer is fixed here, so renaming the EthFileVer field does not
        /// change the document format.
        /// </summary>
        [XmlElement("PLCEthFileVer")]
        public PLCEthFileVer EthFileVer;
        
        public Scope Scope;
        
        public SlaveState SlaveState;
    }
    
    public class FucInfo {
        
        public string name;
        
        /// <summary>
        /// XmlElement on a list means repeated schedule elements sit directly inside Func, with no
        /// wrapper element.
        /// </summary>
        [XmlElement("schedule")]
        public List<ScheduleInfo> schedule;
        
        [XmlElement("err")]
        public List<ErrInfo> err;
    }
    
    public class ScheduleInfo {
        /// <summary>
        /// Marked as ignored, so XmlSerializer neither reads nor writes it.
        /// </summary>
        [XmlIgnoreAttribute()]
        public string ActualName {
            get {
                return null;
            }
        }
        
        /// <summary>
        /// Read from an attribute literally named string, e.g. &lt;schedule
        /// string="x"&gt;5&lt;/schedule&gt; gives name x and value 5.
        /// </summary>
        [XmlAttribute("string")]
        public string name;
        
        /// <summary>
        /// The element text is parsed as an int, and non-numeric or empty text makes
        /// deserialization throw.
        /// </summary>
        [XmlText()]
        public int value;
    }
    
    public class ErrInfo {
        [XmlIgnoreAttribute()]
        public string ActualName {
            get {
                return null;
            }
        }
        
        /// <summary>
        /// Same shape as ScheduleInfo: the name comes from the string attribute and the value from
        /// the element text.
        /// </summary>
        [XmlAttribute("string")]
        public string name;
        
        [XmlText()]
        public int value;
    }
    
    public class PLCEthFileVer {
        [XmlElement("reg")]
        public List<RegAddr> reg;
    }
    
    public class Scope {
        [XmlElement("reg")]
        public List<RegAddr> reg;
    }
    
    public class SlaveState {
        [XmlElement("current")]
        public RegConfigInfo current;
        
        [XmlElement("operate")]
        public RegConfigInfo operate;
        
        [XmlElement("connect")]
        public RegConfigInfo connect;
        
        [XmlElement("errcode")]
        public RegConfigInfo errcode;
    }
    
    public class RegConfigInfo {
        [XmlElement("reg")]
        public List<RegAddr> reg;
    }
    
    /// <summary>
    /// No attributes rename these fields, so type and offset appear as child elements named after
    /// them.
    /// </summary>
    public class RegAddr {
        public string type;
        
        public int offset;
    }
    
    public class PdoCheck {
        /// <summary>
        /// Stored as a string rather than bool, so XmlSerializer accepts any text here without a
        /// format error.
        /// </summary>
        public string isActive;
        
        public int MaxDeviceNum;
        
        [XmlElement("Module")]
        public List<ModuleInfo> Module;
    }
    
    public class ModuleInfo {
        /// <summary>
        /// name and code are attributes of Module, e.g. &lt;Module name="a" code="3"&gt;, and code
        /// must parse as an int.
        /// </summary>
        [XmlAttribute("name")]
        public string name;
        
        [XmlAttribute("code")]
        public int code;
        
        [XmlElement("object")]
        public List<Objects> objects;
    }
    
    public class Objects {
        /// <summary>
        /// The text of each object element is kept as written, as a string, and is not parsed.
        /// </summary>
        [XmlText()]
        public string ObjectIndex;
    }
    
    public class FuncScheduleData {
        public Dictionary<int, string> err;
        
        public Dictionary<int, string> process;
    }
    
    public class PdoCheckData {
        public bool Check;
        
        public int MaxDeviceNum;
        
        public List<SupportModule> SupportModules;
    }
    
    public class SupportModule {
        public int ModuleNum;
        
        public List<string> ObjectIndexs;
    }
    
    /// <summary>
    /// Pairs each register role with an offset and a type string, while PLCEthFileVerAddr is a
    /// single string with no offset.
    /// </summary>
    public class CommuRegAddr {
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
