/*
 * Serializable classes that XmlSerializer fills from mailbox XML: repeated CoE elements, each
 * holding repeated InitCmd entries whose five fields stay as raw strings.
 */
using System.Xml.Serialization;
using System.Collections.Generic;

namespace Oscilloscope
{
    [System.Serializable]
    public class MailBoxInfo
    {
        /// <summary>
        /// XmlElement makes each item a repeated direct child element, with no wrapping list
        /// element.
        /// </summary>
        [XmlElement("CoE")]
        public List<CoEInfo> CoE;

        internal bool Validate()
        {
            return true;
        }
    }

    [System.Serializable]
    public class CoEInfo
    {
        [XmlElement("InitCmd")]
        public List<InitCmdInfo> InitCmd;
    }

    [System.Serializable]
    public class InitCmdInfo
    {
        public string Transition;
        public string Index;
        public string SubIndex;
        public string Data;
        public string Comment;
    }
}
