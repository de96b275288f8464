/*
 * Declares the contracts between a host application and its plugins. The host exposes error text,
 * connection settings and PLC communication through IXDPProPluginEnv. A plugin supplies an
 * IPluginConfigUI whose controls exchange values with an IConfigData object, and that object reads
 * from or writes to the device.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using XNetSocketClient;

namespace PeltaRo.XDPLC.Plugins.Utility
{
    /// <summary>
    /// The XNet implementation narrows XnetCfgType and XnetComNum to bytes and treats a nonzero
    /// XnetComNum as a flag.
    /// </summary>
    public struct ConfigFileInfo
    {
        public int ModbusAddr;
        public int XnetCfgType;
        public int XnetComNum;
    }

    public interface IComm
    {
        void Write(PLCRegType regType, int offset, Int16[] buf);
        void Read(PLCRegType regType, int offset, Int16[] buf);

        void ReadConfigFile(ConfigFileInfo cfgInfo, byte[] buf);
        void WriteConfigFile(ConfigFileInfo cfgInfo, byte[] buf);

        void ReadDeviceName(out string devName);

        IXNetConfigReadWrite XNetConfigRW { get;}

        /// <summary>
        /// 无论用什么协议连接PLC，断开连接
        /// </summary>
        void Disconnect();

        bool IsXNetComm { get; }
    }

    public interface IConfigData
    {
        bool IsConfig { get; }
        void ReadFromDevice();
        void WriteToDevice();
    }

    public interface IPluginConfigUI
    {
        Image Icon { get; }
        string Caption { get; }
        string PluginName { get; }

        /// <summary>
        /// The data object is created by the plugin and handed back through the out parameter.
        /// </summary>
        void ControlsToVals(out IConfigData data);
        void ValsToControls(IConfigData data);

        Control UI { get; }
        Type ConfigDataType { get; }
    }

    public interface IXDPProConfig
    {
        string ServerIP { get; }
        string ServerName { get; }
        bool CheckSerial_Ethernet();
        string XNetIP { get; }
        int XNetPort { get; }
    }

    public interface IXDPProPluginEnv
    {
        string ErrMsg(int errcode);
        IXDPProConfig Config { get; }
        IComm PLCComm { get; }
        /// <summary>
        /// Returns a channel to a local device of the given type, separate from PLCComm.
        /// </summary>
        IComm FindLocalDevice(XNetSocketClient.DeviceType devType);
    }

    public interface Ii18n
    {
        void Init();
    }
}
