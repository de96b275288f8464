/*
 * Holds only a version number, serialized as XML under the root element SerialGlobalVarTable.
 */
using Support;
using System;
using System.Xml;
using System.Windows.Forms;

namespace GlobalVariableTable.Manager.Compatible
{
    [Serializable]
    [System.Xml.Serialization.XmlRootAttribute("SerialGlobalVarTable")]
    public class SerialVersion
    {
        public int Version;
    }
}
