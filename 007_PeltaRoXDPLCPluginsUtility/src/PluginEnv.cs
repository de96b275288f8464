/*
 * Static access point that forwards each call to the single host environment stored by Init. Every
 * member dereferences Env, so calling any of them before Init throws NullReferenceException; a
 * later Init replaces the earlier environment.
 */
using XNetSocketClient;

namespace PeltaRo.XDPLC.Plugins.Utility
{
    public class PluginEnv
    {
        public static IXDPProPluginEnv m_env;
        public static IXDPProPluginEnv Env { get { return m_env; } }

        public static void Init(IXDPProPluginEnv env)
        {
            m_env = env;
        }

        public static string ErrMsg(int errcode)
        {
            return Env.ErrMsg(errcode);
        }

        public static IXDPProConfig Config
        {
            get { return Env.Config; }
        }

        public static IComm PLCComm
        {
            get { return Env.PLCComm; }
        }

        public static IComm FindLocalDevice(XNetSocketClient.DeviceType devType)
        {
            return Env.FindLocalDevice( devType);
        }


    }
}
