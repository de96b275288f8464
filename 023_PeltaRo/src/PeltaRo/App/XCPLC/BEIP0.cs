/*
 * Holds serializable Ethernet and remote-link settings and moves the remote-link (SLP) block to
 * and from the controller. XNet_SLP_Config reads the block into a buffer of the full block length
 * and unpacks it into its nine fields. It packs the same fields in the same order when writing.
 * Both transfers go through config type 4 on XNetGlobal.Instance. EthernetRemoteConfig forwards
 * Load and Save to its XNet_SLP_Config.
 */
using System;
using System.Collections.Generic;
using XNetSocketClient;

namespace PeltaRo.App.XCPLC
{
    [Serializable]
    public class EthernetGeneralConfig
    {
        public int EthernetNum;

        public string IP;

        public string SubnetMask;

        public string DefaultGateway;


        public bool IsAuto { get; set; }

        private bool IsConfig
        {
            get
            {
                // An empty string still counts as set; only null fields make this false.
                return (IP != null) && (SubnetMask != null) && (DefaultGateway != null);
            }
        }
    }

    [Serializable]
    public partial class XNet_SLP_Config
    {
        public const int MAX_ENABLE_USERS = 8;
        public const int MAX_ENABLE_USER_LENGTH = 32;

        public bool EnableRemote;
        public int RemoteCommNum;
        public int SaveMode;

        public string DevPsw;
        public string UserName;
        public string UserPsw;
        public List<string> EnableUsers;
        public string ServerIP;
        public string ServerDomainName;

        /// <summary>
        /// This property and SERVER_DOMAIN_NAME build the same value: "connect." followed by the
        /// configured server name.
        /// </summary>
        public static string SERVER_IP
        {
            get {
                return "connect." + ( PeltaRo.XDPLC.Plugins.Utility.PluginEnv.Config.ServerName );
            }
        }

        public static string SERVER_DOMAIN_NAME
        {
            get {
                return "connect." + ( PeltaRo.XDPLC.Plugins.Utility.PluginEnv.Config.ServerName );
            }
        }

        /// <summary>
        /// Returns true unconditionally, whatever the field values are.
        /// </summary>
        public bool IsConfiged
        {
            get
            {
                return true;
            }
        }

        private partial class ConfigStorageAccess : IXNetConfigReadWrite2
        {
            private Firmware.Transfer.PlcTransferSession session;

            /// <summary>
            /// The session is only stored. The reads and writes below go through
            /// XNetGlobal.Instance rather than through it.
            /// </summary>
            public ConfigStorageAccess(Firmware.Transfer.PlcTransferSession session)
            {
                this.session = session;
            }

            // The SLP block (config type 4, no port) over the program's X-Net link.
            public void Config_Read(byte[] buf)
            {
                XNetGlobal.Instance.ConfigNetworkType_Read(4, false, 0, buf);
            }

            public void Config_Write(byte[] buf)
            {
                XNetGlobal.Instance.ConfigNetworkType_Write(4, false, 0, buf);
            }
        }

        internal void ReadConfig(Firmware.Transfer.PlcTransferSession session)
        {
            byte[] buf = new byte[XNetConfig_SLP.TOTAL_LEN];
            new ConfigStorageAccess(session).Config_Read(buf);
            // All nine fields are overwritten from the buffer, in the same order in which
            // WriteConfig packs them.
            XNetConfig_SLP.FromBuf(buf, out EnableRemote, out RemoteCommNum, out SaveMode, out UserName, out UserPsw, out DevPsw, out EnableUsers, out ServerIP, out ServerDomainName);
        }

        internal void WriteConfig(Firmware.Transfer.PlcTransferSession session)
        {
            // Nothing is written when no save mode is selected.
            if (SaveMode == 0)
                return;
            // ToBuf takes the fields in the order FromBuf fills them, so a read followed by a
            // write round-trips the block.
            new ConfigStorageAccess(session).Config_Write(XNetConfig_SLP.ToBuf(EnableRemote, RemoteCommNum, SaveMode, UserName, UserPsw, DevPsw, EnableUsers, ServerIP, ServerDomainName));
        }
    }

    [Serializable]
    public class EthernetRemoteConfig
    {
        public XNet_SLP_Config Data_SLP;

        private bool IsConfig
        {
            get
            {
                return Data_SLP != null;
            }
        }

        /// <summary>
        /// A null session is accepted because ConfigStorageAccess only stores it. Data_SLP must be
        /// set first, or this throws NullReferenceException; the same holds for Save.
        /// </summary>
        internal void Load()
        {
            this.Data_SLP.ReadConfig(null);
        }

        internal void Save()
        {
            this.Data_SLP.WriteConfig(null);
        }
    }
}
