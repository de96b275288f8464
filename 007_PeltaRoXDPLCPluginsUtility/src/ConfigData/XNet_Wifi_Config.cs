/*
 * Reads and writes the SSID, password and key type as a single 100-byte config block over IComm.
 * XNetConfig_Wifi decodes and encodes the buffer.
 */
using System;
using XNetSocketClient;

namespace PeltaRo.XDPLC.Plugins.Utility.ConfigData
{
    [Serializable]
    public class XNet_Wifi_Config
    {
        public string SSID;
        public string Psw;
        public byte Key_Type;

        /// <summary>
        /// Differs from the SLP descriptor only in XnetCfgType.
        /// </summary>
        private static ConfigFileInfo ConfigFileInfo_Wifi
        {
            get
            {
                ConfigFileInfo cfgFile = new ConfigFileInfo();

                cfgFile.ModbusAddr = 3277;
                cfgFile.XnetComNum = 0;
                cfgFile.XnetCfgType = 10;
                return cfgFile;
            }
        }

        public void ReadFromPLC(IComm comm)
        {
            byte[] buf = new byte[100];
            comm.ReadConfigFile(ConfigFileInfo_Wifi, buf);
            // FromBuf overwrites all three fields from the buffer.
            XNetConfig_Wifi.FromBuf(buf, out SSID, out Key_Type, out Psw);
        }

        public void WriteToPLC(IComm comm)
        {
            // The buffer is sent as ToBuf returns it, with no check on its length.
            byte[] buf = XNetConfig_Wifi.ToBuf(SSID, Key_Type, Psw);
            comm.WriteConfigFile(ConfigFileInfo_Wifi, buf);
        }
    }
}
