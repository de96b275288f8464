/*
 * Binds module descriptions: a Module reads a Type element, repeated RxPdo, TxPdo and Mailbox
 * elements, and a Profile. A Profile carries a ProfileNo.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Oscilloscope
{
    /// <summary>
    /// Module是重点，Profile由Module组成，Module定义Pdo，Entry等关系
    /// 在Dictionary文档中，一个Profile先解析为dictionarryInfo
    /// </summary>
    public class Profile
    {
        public string ProfileNo;
        [XmlElement("Dictionary")]
        internal DictionaryInfo Dictionary;
        internal DictionaryInfo GetDictionary()
        {
            return null;
        }

        internal DictionaryInfo GetDictionaryCopy()
        {
            return null;
        }
    }
    /// <summary>
    /// 模块，描述一个模块的配置，一个绑点的可能有多个模块,一个文档有很多个模块描述
    /// </summary>
    public class Module
    {
        /// <summary>
        /// The Type and Name elements fill Type and DetailInfo; DetailInfo gets its data from Name
        /// because its XmlElement attribute renames it.
        /// </summary>
        [XmlElement("Type")]
        public ModuleType Type;
        /// <summary>
        /// 输出模块配置的节点+模块Rxc名字
        /// </summary>
        [XmlElement("Name")]
        public string DetailInfo;
        [XmlElement("RxPdo")]
        public List<PdoInfo> RxPdos;
        [XmlElement("TxPdo")]
        public List<PdoInfo> TxPdos;
        [XmlElement("Mailbox")]
        public List<MailBoxInfo> Mailbox;
        public Profile Profile;
    }
    /// <summary>
    /// A Type element's ModuleIdent attribute fills ModuleIdent, and its text content fills Type.
    /// </summary>
    public class ModuleType
    {
        [XmlAttribute("ModuleIdent")]
        public string ModuleIdent;
        [XmlText]
        public string Type;
    }
}
