/*
 * Adapts an XNet connection to IComm. Register reads and writes go through one XNetComm wrapper
 * built in the constructor. Config-file transfers and Disconnect call the XNet object directly.
 */
using System;
using XNetSocketClient;

namespace PeltaRo.XDPLC.Plugins.Utility
{
    public partial class PluginsXNetComm : IComm
    {
        XNet m_xnet;
        XNetComm m_xnetcomm;

        public PluginsXNetComm(XNet xnet)
        {
            m_xnet = xnet;
            m_xnetcomm = new XNetComm(m_xnet);
        }

        public void Read(PLCRegType regType, int offset, Int16[] buf)
        {
            m_xnetcomm.Read(regType, offset, buf);
        }

        public void Write(PLCRegType regType, int offset, Int16[] buf)
        {
            m_xnetcomm.Write(regType, offset, buf);
        }

        public void WriteConfigFile(ConfigFileInfo cfgInfo, byte[] buf)
        {
            // The casts keep only the low byte, so a config type of 257 is sent as 1, and a
            // nonzero XnetComNum also sets the boolean argument.
            m_xnet.ConfigNetworkType_Write((byte)cfgInfo.XnetCfgType, cfgInfo.XnetComNum != 0, (byte)(cfgInfo.XnetComNum), buf);
        }

        public void ReadConfigFile(ConfigFileInfo cfgInfo, byte[] buf)
        {
            m_xnet.ConfigNetworkType_Read((byte)cfgInfo.XnetCfgType, cfgInfo.XnetComNum != 0, (byte)(cfgInfo.XnetComNum), buf);
        }


        public void ReadDeviceName(out string devName)
        {
            throw new Exception("unimplement");
        }

        /// <summary>
        /// Each get builds a new wrapper around the same XNet object.
        /// </summary>
        public IXNetConfigReadWrite XNetConfigRW { get { return new XNetConfigReadWrite_XNET(m_xnet); } }

        /// <summary>
        /// Fixed at true for this implementation.
        /// </summary>
        public bool IsXNetComm { get { return true; } }

        public void Disconnect()
        {
            m_xnet.Disconnect();
        }
    }

}
