using System.Xml;
using XNetService;

namespace XNetSocketClient
{
    /// <summary>
    /// Host of the X-Net socket server inside the program (the stand-in service, on 127.0.0.1:2323).
    /// </summary>
    static class AutoChooseIPC
    {
        internal class Listener
        {
            public bool IsActive { get { return XNetServer.IsActive; } }
        }

        internal static Listener _listener;
        internal static string _serverIP;
        internal static string _servname;
        internal const int Port = 2323;

        internal static void StopXSocketListener()
        {
            XNetServer.Stop();
        }

        internal static bool StartXSocketServer()
        {
            if (!XNetServer.Start(Port)) return false;
            _listener = new Listener();
            return true;
        }
    }

    class EthernetXIPCSource
    {
        public string IpString;
    }

    class XSessionManager
    {
        public object MainSession;
        public EthernetXIPCSource MainSource;
        public void Close() { }
        public void Start() { }
    }

    class MsSocket
    {
        public string ServerIP = "127.0.0.1";
        public string ServName = "";
    }

    /// <summary>The server host's socket channel and session manager.</summary>
    static class App
    {
        public static MsSocket MS_SOCKET = new MsSocket();
        public static XSessionManager XManager = new XSessionManager();
    }

    /// <summary>XNetSocketServer.xml: root element with attributes IP and ServName.</summary>
    class XNCfg
    {
        public XmlNode Root;
        public string ServName;

        public static XNCfg From(string path)
        {
            var doc = new XmlDocument();
            doc.Load(path);
            var cfg = new XNCfg { Root = doc.DocumentElement };
            var name = cfg.Root == null ? null : cfg.Root.Attributes["ServName"];
            cfg.ServName = name == null ? "" : name.Value;
            return cfg;
        }
    }

    class XCfg
    {
        static readonly XCfg current = new XCfg();
        public string MainSSID;
        public static XCfg Get() { return current; }
        public static void Save() { }
    }
}
