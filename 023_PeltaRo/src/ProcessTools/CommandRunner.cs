/*
 * Runs an external program through System.Diagnostics.Process. Each instance keeps the start info,
 * the process, and two text builders for output and error text. Static helpers run commands, tools
 * and shells and locate the tool path. A working directory only takes effect if it is set on the
 * start info before the process starts.
 */
using System.Diagnostics;
using Strings;

namespace ProcessTools
{
    internal class CommandRunner
    {
        private Process p;
        private ProcessStartInfo psInfo;
        private static CommandRunner instance;
        private TextBuilder outputHandler;
        private TextBuilder errorHandler;
        private string m_fileName;
        private string m_cp;

        public CommandRunner(string fileName, string cp)
        {
        }

        public void SetWorkingDirectory(string path)
        {
        }
        public void Start()
        {
        }
        /// <summary>
        /// Matches DataReceivedEventHandler: Process raises it once per line after output is
        /// redirected and asynchronous reading has begun, and a final call with null Data marks the
        /// end of the stream.
        /// </summary>
        private void p_OutputDataReceived(object sender, DataReceivedEventArgs e)
        {
        }
        private void p_ErrorDataReceived(object sender, DataReceivedEventArgs e)
        {
        }
        public void Execute(string libName, string srcFullName)
        {
        }
        public static void RunCommand(string cp, string libName)
        {
        }
        public static void RunTool(string cp, string libName, string srcFullName)
        {
        }
        public static void RunShell(string libHexName, string strFile)
        {
        }
        public static string GetToolPath()
        {
            return null;
        }

        public string GetErrorText()
        {
            return null;
        }
        public void WaitForExit()
        {
        }
    }
}
