using System;
using System.IO;
using System.Reflection;

namespace AssemblyLoading
{
    /// <summary>
    /// Resolves the program's plug-in assemblies from its own folder.
    /// </summary>
    internal static class AssemblyLoader
    {
        private static bool initialized;

        public static void Initialize()
        {
            if (initialized)
            {
                return;
            }
            initialized = true;
            AppDomain.CurrentDomain.AssemblyResolve += (sender, e) =>
            {
                string path = Path.Combine(LegacyApp.AppShell.StartupDir, new AssemblyName(e.Name).Name + ".dll");
                return File.Exists(path) ? Assembly.LoadFrom(path) : null;
            };
        }
    }
}
