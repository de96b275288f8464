using PeltaRo.App.Common;
using PeltaRo.XDPLC.Plugins.Utility;
using XNetSocketClient;
using IComm = PeltaRo.XDPLC.Plugins.Utility.IComm;

namespace PeltaRo.App.XCPLC
{
    /// <summary>
    /// The program's side of the plug-in environment: PLC access over the X-Net service and its
    /// connection settings. PluginEnv.Init(new PluginHostEnv()) hands it to the plug-ins.
    /// </summary>
    public class PluginHostEnv : IXDPProPluginEnv, IXDPProConfig
    {
        public string ServerIP { get; set; } = "0.0.0.0";
        public string ServerName { get; set; } = "";
        public string XNetIP { get; set; } = "127.0.0.1";
        public int XNetPort { get; set; } = 2323;

        public bool CheckSerial_Ethernet()
        {
            return true;
        }

        public string ErrMsg(int errcode)
        {
            return ((ErrCodeEnum)errcode).ToString();
        }

        public IXDPProConfig Config { get { return this; } }

        public IComm PLCComm { get { return new PluginsXNetComm(XNetGlobal.Instance); } }

        public IComm FindLocalDevice(DeviceType devType)
        {
            XNetGlobal.Connect(devType, XNetIP, XNetPort, 0);
            return PLCComm;
        }
    }
}
