namespace PeltaRo.App.Plugins.Pids
{
    internal static class PidConfig
    {
        public static void Init()
        {
        }
    }
}
