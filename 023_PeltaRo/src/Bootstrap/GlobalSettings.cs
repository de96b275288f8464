namespace Bootstrap
{
    internal static class GlobalSettings
    {
        /// <summary>
        /// The same settings object as AppEnvironment.ServerConfig.
        /// </summary>
        public static ProgramEnvironment.AppEnvironment.ServerSettings Connection
        {
            get { return ProgramEnvironment.AppEnvironment.ServerConfig; }
        }
    }
}
