/*
 * Declares a string-keyed, XML-serializable dictionary of InstInfoEx values. It adds no members to
 * its InstDict base. Its only changes are its own type name and a serialized root element named
 * Dictionary instead of the class name.
 */
using System;
using System.Collections.Generic;
using PeltaRo.App.Common;
using System.Windows.Forms;
using System.Xml.Serialization;
using Support.POUInfoNS;

namespace PeltaRo.App.XCPLC
{
    [Serializable]
    [XmlRoot("Dictionary")]
    public class InstExDict : InstDict<string, InstInfoEx>
    {

    }
    
}
