namespace BootstrapSupport
{
    /// <summary>
    /// Global start-up set-up; Main reaches it twice (through Program.Log and directly), so only the
    /// first call does the work.
    /// </summary>
    internal static class StartupHelper
    {
        private static bool configured;

        public static void Configure()
        {
            if (configured)
            {
                return;
            }
            configured = true;
            System.IO.Directory.SetCurrentDirectory(LegacyApp.AppShell.StartupDir);
        }
    }
}
