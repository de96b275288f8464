using System.Xml.Serialization;

namespace AxisConfig.Common
{
    ///<summary>
    ///多语言实列
    ///</summary>
    public class LangItem
    {
        //中文
        [XmlElement("zh")]
        public string ChineseText;
        //英文
        [XmlElement("en")]
        public string EnglishText;
        //德文
        [XmlElement("de")]
        public string GermanText;
    }
}
