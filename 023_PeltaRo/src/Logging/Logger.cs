using System;
using System.Diagnostics;

namespace Logging
{
    internal static class Logger
    {
        public enum LogCategory
        {
            LOG_R_12512,
        }

        public static void ResetLoggers()
        {
            Trace.Flush();
        }

        public static void LogException(LogCategory category, Exception ex, int level)
        {
            Trace.TraceError("{0} {1}: {2}", category, level, ex);
        }
    }
}
