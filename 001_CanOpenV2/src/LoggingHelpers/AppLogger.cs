/*
 * Holds one static log4net logger, fetched once by the static constructor under a fixed name;
 * WriteLog accepts a message and does nothing with it.
 */
using log4net.Config;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace LoggingHelpers
{
    internal class AppLogger
    {
        private static log4net.ILog log;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void WriteLog(string c)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static AppLogger()
        {
            log = log4net.LogManager.GetLogger("Class10");
        }
    }
}
