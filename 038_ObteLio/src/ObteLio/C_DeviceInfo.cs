/*
 * Looks up a COM port number for a device in an XML file under the Windows common documents
 * folder, keyed by device type, serial and model bytes. The constructor finds the folder through
 * shell32 and loads the file. It then walks the DeviceClass children down to a matching model
 * entry and stores that entry's text in ComNum. A result of zero falls back to DefaultComNum, and
 * any exception along the way sets ComNum to 10.
 */
using System;
using System.Text;
using System.Xml;
using System.Runtime.InteropServices;

namespace ObteLio
{
    public class C_DeviceInfo
    {
        const int CSIDL_COMMON_DOCUMENTS = 0x2e;
        
        [DllImport("shell32.dll", EntryPoint = "SHGetSpecialFolderPath")]
        static extern bool SHGetSpecialFolderPath(
                IntPtr hwndOwner,
                [Out] StringBuilder lpszPath,
                int nFolder,
                bool fCreate);
        
        
        /// <summary>
        /// Set only by the constructor; it stays zero only if both the matched model entry and
        /// DefaultComNum hold zero.
        /// </summary>
        public byte ComNum;
        public C_DeviceInfo(byte _type, byte _serial, byte _model)
        {
            try
            {
                // 260 is the Windows MAX_PATH length, the buffer size SHGetSpecialFolderPath
                // expects.
                StringBuilder xmlPath = new StringBuilder(260);
                SHGetSpecialFolderPath(IntPtr.Zero, xmlPath, CSIDL_COMMON_DOCUMENTS, false);
                string infoPath = xmlPath.ToString() + @"\PELTARO\XNET\DeviceInfo.xml";

                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(infoPath);

                XmlNode root = doc.SelectSingleNode("DeviceInfo/DeviceClass");
                ComNum = 0x00;
                // Types 0x03 and 0x04 share the typeNum group "3/4", and 0x14 is decimal 20; any
                // other type skips the search and goes straight to the default.
                switch (_type)
                {
                    case 0x03:
                    case 0x04:
                        foreach (XmlNode node in root.ChildNodes)
                        {
                            if (node.Attributes["typeNum"].Value == "3/4")
                            {
                                foreach (XmlNode snode in node.ChildNodes)
                                {
                                    // Bytes are compared as decimal text, so serial 5 matches
                                    // serialNum="5" but not "05".
                                    if (snode.Attributes["serialNum"].Value == _serial.ToString())
                                    {
                                        foreach (XmlNode mnode in snode.ChildNodes)
                                        {
                                            if (mnode.Attributes["modelNum"].Value == _model.ToString())
                                            {
                                                // The loops keep going after a match, so when
                                                // several model entries match, the last one read
                                                // wins; text outside 0–255 makes byte.Parse throw
                                                // into the catch.
                                                ComNum = byte.Parse(mnode.InnerText);
                                            }

                                        }
                                    }
                                }
                            }
                        }
                        break;
                    case 0x14:
                        foreach (XmlNode node in root.ChildNodes)
                        {
                            if (node.Attributes["typeNum"].Value == "20")
                            {
                                foreach (XmlNode snode in node.ChildNodes)
                                {
                                    if (snode.Attributes["serialNum"].Value == _serial.ToString())
                                    {
                                        foreach (XmlNode mnode in snode.ChildNodes)
                                        {
                                            if (mnode.Attributes["modelNum"].Value == _model.ToString())
                                            {
                                                ComNum = byte.Parse(mnode.InnerText);
                                            }

                                        }
                                    }
                                }
                            }
                        }
                        break;
                    default:
                        break;
                }

                // Zero means either no match or a matching entry whose value is 0; in both cases
                // DefaultComNum supplies the number.
                if (ComNum == 0)
                {
                    XmlNode nodeComNum = doc.SelectSingleNode("DeviceInfo/DefaultComNum");
                    ComNum = byte.Parse(nodeComNum.InnerText);
                }
            }
            catch
            {
                ComNum = 10; //cannot find DeviceInfo.xml file, default com number is 10, which is maximun
            }
        }
    }
}
