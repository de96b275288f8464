namespace Bootstrap2
{
    internal static class GlobalSettings
    {
        /// <summary>
        /// The same settings object as AppEnvironment.ServerConfig.
        /// </summary>
        public static WIpeSXCSl6nuyalpNy.AppEnvironment.ServerSettings Connection
        {
            get { return WIpeSXCSl6nuyalpNy.AppEnvironment.ServerConfig; }
        }
    }
}
