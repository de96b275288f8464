/*
 * Wraps XNetServerManager in static members. The static constructor copies the XNet_winserver
 * setting from Bootstrap.GlobalSettings.Connection into XNetServerManager.IsWinServer and installs
 * a BeforeStartEvent callback. Start forwards to XNetServerManager.Start and returns its result.
 * Since the static constructor runs before any member is first used, both settings are in place
 * before the first call to Start.
 */
namespace ServerHost
{
    using XNetSocketClient;
    using RuntimeSupport;

    internal class ServerStartup
    {
        public static string Version
        {
            get
            {
                return null;
            }
        }

        public static string GetHostName()
        {
            return null;
        }

        public static string GetHostAddress()
        {
            return null;
        }

        public static bool IsServerReady()
        {
            return true;
        }

        /// <summary>
        /// 初始化服务器管理类
        /// </summary>
        static ServerStartup()
        {
            #region 初始化Xnet服务器配置操作
            // If GlobalSettings or Connection is null at this point, the NullReferenceException
            // surfaces as TypeInitializationException on every use of ServerStartup.
            XNetSocketClient.XNetServerManager.IsWinServer = Bootstrap.GlobalSettings.Connection.XNet_winserver;
            // The lambda ignores all state and returns true every time it is called.
            XNetServerManager.BeforeStartEvent = () => true;
            #endregion
        }

        private static void ShowErrMsg()
        {
        }

        public static bool Start()
        {
            return XNetServerManager.Start();
        }

        public static void Stop()
        {
        }

        /// <summary>
        /// XNetServer 处于运行状态。
        /// </summary>
        /// <returns></returns>
        public static bool IsRunning()
        {
            return true;
        }

        public static bool IsEnabled()
        {
            return true;
        }
    }
}
