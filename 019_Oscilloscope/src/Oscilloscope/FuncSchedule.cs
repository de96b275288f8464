using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Support;

namespace Oscilloscope
{
    /// <summary>
    /// Root of the XML settings; each public field maps to an element of the same name unless an
    /// attribute renames it.
    /// </summary>
    public class FuncSchedule
    {
        /// <summary>
        /// Serialized as a FuncDir element holding one Func element per entry.
        /// </summary>
        [XmlArray("FuncDir"), XmlArrayItem("Func")]
        public List<FucInfo> FuncDir;

        /// <summary>
        /// 错误类型表
        /// </summary>
        [XmlArray("ErrDir"), XmlArrayItem("err")]
        public List<ErrInfo> err;

        /// <summary>
        /// No XML attribute, so it maps to an element named PdoCheck.
        /// </summary>
        public PdoCheck PdoCheck;
        /// <summary>
        /// 哪些添地址获取版本信息
        /// </summary>
        [XmlElement("PLCEthFileVer")]
        public PLCEthFileVer EthFileVer;

        /// <summary>
        ///  示波器默认配置，类属性
        /// </summary>
        public Scope Scope;

        /// <summary>
        /// 状态信息相关
        /// </summary>
        public SlaveState SlaveState;
    }

    /// <summary>
    /// 功能名记录
    /// </summary>
    public class FucInfo
    {
        public string name;

        /// <summary>
        /// 功能进度记录
        /// </summary>
        [XmlElement("schedule")]
        public List<ScheduleInfo> schedule;

        /// <summary>
        /// 功能错误记录
        /// </summary>
        [XmlElement("err")]
        public List<ErrInfo> err;
    }

    /// <summary>
    /// 功能进度详情
    /// </summary>
    public class ScheduleInfo
    {
        /// <summary>
        /// The XML attribute is literally named "string", and the element text becomes value, so
        /// the text must parse as an int.
        /// </summary>
        [XmlAttribute("string")]
        public string name;

        [XmlText]
        public int value;

        /// <summary>
        /// Not serialized, and currently always null; use name for the stored text.
        /// </summary>
        [XmlIgnore]
        public string ActualName
        {
            get {
                return null;
            }
        }
    }

    /// <summary>
    /// 功能错误详情
    /// </summary>
    public class ErrInfo
    {
        /// <summary>
        /// Same shape as ScheduleInfo: the attribute "string" fills name and the element text must
        /// be an int.
        /// </summary>
        [XmlAttribute("string")]
        public string name;

        [XmlText]
        public int value;

        /// <summary>
        /// Excluded from XML and always returns null.
        /// </summary>
        [XmlIgnore]
        public string ActualName
        {
            get {
                return null;
            }
        }
    }

    /// <summary>
    /// PLC 以太网文件版本号地址
    /// </summary>
    public class PLCEthFileVer
    {
        /// <summary>
        /// One reg element per address; an empty list means no version registers are read.
        /// </summary>
        [XmlElement("reg")]
        public List<RegAddr> reg;
    }

    /// <summary>
    ///  示波器默认配置，类属性
    /// </summary>
    public class Scope
    {
       [XmlElement("reg")]
       public List<RegAddr> reg;
    }

    /// <summary>
    /// 状态信息读取配置
    /// </summary>
    public class SlaveState
    {
        /// <summary>
        /// 当前状态
        /// </summary>
        [XmlElement("current")]
        public RegConfigInfo current;

        /// <summary>
        /// 操作状态
        /// </summary>
        [XmlElement("operate")]
        public RegConfigInfo operate;


        /// <summary>
        /// 连接状态
        /// </summary>
        [XmlElement("connect")]
        public RegConfigInfo connect;


        /// <summary>
        /// 错误代码
        /// </summary>
        [XmlElement("errcode")]
        public RegConfigInfo errcode;

    }

    /// <summary>
    /// 状态读取配置的基类
    /// </summary>
    public class RegConfigInfo
    {
        /// <summary>
        /// Shared by all four state entries, each of which may list several registers.
        /// </summary>
        [XmlElement("reg")]
        public List<RegAddr> reg;
    }

    /// <summary>
    /// 地址类型
    /// </summary>
    public class RegAddr
    {
        //VAR1K VAR1Q VAR1R
        public string type;
        /// <summary>
        /// Combined with type to locate a register; the XML text must be an integer.
        /// </summary>
        public int offset; 
    }

    /// <summary>
    /// 检查以太网通讯连接配置
    /// </summary>
    public class PdoCheck
    {
        /// <summary>
        /// Kept as a string rather than bool, so the XML value is read verbatim and compared as
        /// text.
        /// </summary>
        public string isActive; // "true"; "false"; 
        public int MaxDeviceNum;
        /// <summary>
        /// Each Module element adds one entry, with name and code read from attributes.
        /// </summary>
        [XmlElement("Module")]
        public List<ModuleInfo> Module;
    }
    /// <summary>
    /// 型号信息
    /// </summary>
    public class ModuleInfo
    {
        /// <summary>
        /// 型号名称
        /// </summary>
        [XmlAttribute("name")]
        public string name;

        /// <summary>
        /// 模块码
        /// </summary>
        [XmlAttribute("code")]
        public int code;

        /// <summary>
        /// Each object element contributes one PDO object index string.
        /// </summary>
        [XmlElement("object")]
        public List<Objects> objects; //该模块PDO对象列表
    }

    public class Objects
    {
        [XmlText]
        public string ObjectIndex;  //对象地址
    }

    /// <summary>
    /// Maps numeric codes to names for errors and progress; duplicate codes cannot coexist as keys.
    /// </summary>
    public class FuncScheduleData
    {
        public Dictionary<int, string> err;
        public Dictionary<int, string> process;
    }



}
