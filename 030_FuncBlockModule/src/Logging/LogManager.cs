using System.Collections.Generic;
using System.Diagnostics;

namespace Logging.LogManager
{
    /// <summary>The module's log: messages and errors, kept and traced.</summary>
    public static class LogManager
    {
        public static readonly List<string> Entries = new List<string>();

        public static void Log(string message)
        {
            lock (Entries)
                Entries.Add(message);
            Trace.WriteLine(message);
        }

        public static void LogError(string message)
        {
            Log("Error: " + message);
        }
    }
}
