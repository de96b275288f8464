/*
 * Holds the settings block that is read from and written to the PLC as one fixed-size byte buffer.
 * ReadFromPLC fills a 414-byte buffer through IComm and lets XNetConfig_SLP.FromBuf overwrite
 * every field. WriteToPLC packs the fields back with XNetConfig_SLP.ToBuf and sends them to the
 * same config-file descriptor. Both directions use the descriptor from ConfigFileInfo_SLP.
 */
using System;
using System.Collections.Generic;
using XNetSocketClient;

namespace PeltaRo.XDPLC.Plugins.Utility.ConfigData
{
    [Serializable]
    public class XNet_SLP_Config
    {
        /// <summary>
        /// XNetRemoteParams uses this to size its user grid to exactly 8 rows.
        /// </summary>
        public const int MAX_ENABLE_USERS = 8;
        public const int MAX_ENABLE_USER_LENGTH = 32;
        
        public bool EnableRemote = false;
        public int RemoteCommNum = 0;
        /// <summary>
        /// Zero is the default, and WriteToPLC sends nothing while it stays zero.
        /// </summary>
        public int SaveMode = 0;

        public string UserName;
        public string UserPsw;
        public string DevPsw;
        public List<string> EnableUsers = new List<string>();

        public string ServerIP = "0.0.0.0";
        public string ServerDomainName = "";

        /// <summary>
        /// These static properties read the shared PluginEnv.Config, not this instance's ServerIP
        /// or ServerDomainName.
        /// </summary>
        public static string SERVER_IP
        {
            get
            {
                return PluginEnv.Config.ServerIP;
            }
        }

        public static string SERVER_DOMAIN_NAME
        {
            get
            {
                return PluginEnv.Config.ServerName;
            }
        }

        public bool IsConfiged
        {
            get
            {
                return (ServerIP.Length > 0 && ServerIP != "0.0.0.0") || ServerDomainName.Length > 0;
            }
        }

        private static ConfigFileInfo ConfigFileInfo_SLP
        {
            get
            {
                // A fresh descriptor is built on each get, so callers cannot change one another's
                // copy.
                ConfigFileInfo cfgFile = new ConfigFileInfo();

                cfgFile.ModbusAddr = 3277;
                cfgFile.XnetComNum = 0;
                cfgFile.XnetCfgType = 4;
                return cfgFile;
            }
        }

        public void ReadFromPLC(IComm comm)
        {
            byte[] buf = new byte[414];
            comm.ReadConfigFile(ConfigFileInfo_SLP, buf);
            XNetConfig_SLP.FromBuf(buf, out EnableRemote, out RemoteCommNum, out SaveMode, out UserName, out UserPsw, out DevPsw, out EnableUsers, out ServerIP, out ServerDomainName);
        }

        public void WriteToPLC(IComm comm)
        {
            // When SaveMode is 0, the method returns early and the PLC keeps its stored block.
            if (SaveMode == 0)
                return;

            byte[] buf = XNetConfig_SLP.ToBuf(EnableRemote, RemoteCommNum, SaveMode, UserName, UserPsw, DevPsw, EnableUsers, ServerIP, ServerDomainName);
            comm.WriteConfigFile(ConfigFileInfo_SLP, buf);
        }
    }
}
