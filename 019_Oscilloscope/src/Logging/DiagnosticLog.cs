/*
 * Keeps one log4net logger named "DiagnosticLog", shared by the whole process, and exposes static
 * entry points for logging text, raw byte buffers, data buffers, and an exception together with a
 * send buffer.
 */
namespace Logging
{
    using log4net;
    using System;

    internal class DiagnosticLog
    {
        private static log4net.ILog log = log4net.LogManager.GetLogger("DiagnosticLog");

        public static void LogText(string msg)
        {
        }

        public static void LogBytes(byte[] buf)
        {
        }

        public static void LogData(byte[] buf)
        {
        }

        public static void LogException(Exception ex, byte[] sendBuf)
        {
        }
    }
}
