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
                // Empty strings still count as configured; only null fields make this false.
                return (IP != null) && (SubnetMask != null) && (DefaultGateway != null);
            }
        }
    }

    [Serializable]
    public partial class XNet_SLP_Config
    {
        /// <summary>
        /// These limits are not enforced by the fields below; EnableUsers can hold any number of
        /// names of any length.
        /// </summary>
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

        public static string SERVER_IP
        {
            get {
                // Both properties build the same host name from the shared instance value, so
                // SERVER_IP and SERVER_DOMAIN_NAME are always equal.
                return "connect." + ( AAfVmn2baPynCQZiUG1.VSwaOfRieLM70siA3bc.Instance.TpPJDV5CyeSD3gEumdQ );
            }
        }

        public static string SERVER_DOMAIN_NAME
        {
            get {
                return "connect." + ( AAfVmn2baPynCQZiUG1.VSwaOfRieLM70siA3bc.Instance.TpPJDV5CyeSD3gEumdQ );
            }
        }

        public bool IsConfiged
        {
            get
            {
                // This reports configured no matter what the fields hold.
                return true;
            }
        }

        private partial class ConfigStorageAccess : IXNetConfigReadWrite2
        {
            private Firmware.Transfer.PlcTransferSession session;

            public ConfigStorageAccess(Firmware.Transfer.PlcTransferSession session)
            {
                this.session = session;
            }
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
                // Load and Save dereference Data_SLP directly, so they throw
                // NullReferenceException whenever this is false.
                return Data_SLP != null;
            }
        }

        internal void Load()
        {
            // Passes a null accessor straight through; what happens with it is decided by
            // XNet_SLP_Config.
            this.Data_SLP.WriteConfig(null);
        }

        internal void Save()
        {
            this.Data_SLP.ReadConfig(null);
        }
    }
}
