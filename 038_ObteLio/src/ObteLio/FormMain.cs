/*
 * Main window of a configuration tool. Constructing it reads a server executable's folder and file
 * name from an INI file under the common application data folder, starts that executable, and then
 * initializes the shared SendCMD_RecvReply object. RestartService kills the running server process
 * if one is found and repeats the same launch and initialization. Each menu handler opens a new
 * non-modal configuration window. The two device-search items first set the shared
 * global_Object.CfgChannel before opening the port chooser.
 */
using System;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Text;
using System.ServiceProcess;
using System.Windows.Forms;
using ObteLio;
using CommuCfgTool;

namespace ObteLio
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Backing field for Instance; it stays null until the first get.
        /// </summary>
        private static FormMain instance;

        public static FormMain Instance
        {
            get
            {
                // The first get creates the form, which runs the constructor and so launches the
                // server. Later gets return the same object.
                if (instance == null)
                {
                    instance = new FormMain();
                }
                return instance;
            }
        }

        public FormMain()
        {
            InitializeComponent();

            // The server is launched before the send/receive object is initialized. RestartService
            // repeats these two steps in the same order.
            ExeCommand();
            SendCMD_RecvReply.instance.SendCMD_RecvReply_Init();
        }

        /// <summary>
        /// Returns false only when a matching process is found but has not exited within 1000 ms of
        /// Kill; in that case nothing is relaunched. If there is no match, or the process exits in
        /// time, it relaunches and returns true.
        /// </summary>
        public static bool RestartService()
        {
            System.Diagnostics.Process[] processes = System.Diagnostics.Process.GetProcesses();
            foreach (System.Diagnostics.Process process in processes)
            {
                if (process.ProcessName == "X_Net_Windows")
                {
                    process.Kill();
                    // A true result means the process exited, and break ends the scan after this
                    // first match.
                    if (process.WaitForExit(1000))
                    {
                        break;
                    }
                    return false;
                }
            }
            ExeCommand();
            SendCMD_RecvReply.instance.SendCMD_RecvReply_Init();

            return true;
        }

        /// <summary>
        /// Win32 INI-file functions; with the default ANSI marshalling, GetPrivateProfileString
        /// fills the byte array with ANSI text.
        /// </summary>
        [DllImport("kernel32")]
        private static extern bool WritePrivateProfileString(string section, string key, string val, string filePath);
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, Byte[] retVal, int size, string filePath);

        public static void ExeCommand()
        {
            // 得到公用应用程序数据目录
            string cujpath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData);
            string configFilePath;
            string ServerPath;
            string ServerName;
            // The size passed is GetUpperBound(0), which is 65534, leaving one byte for the
            // terminator. The return value counts the copied characters without that terminator.
            byte[] buffer = new byte[65535];
            int bufLen = 0;
            configFilePath = cujpath + @"\PELTARO\XNET\Config.ini";

            // The null default means a missing key returns length 0, which decodes to an empty
            // string.
            bufLen = GetPrivateProfileString("common", "serverPath", null, buffer, buffer.GetUpperBound(0), configFilePath);
            // GetEncoding(0) selects the system default code page, so the bytes decode the same
            // way they were written.
            ServerPath = System.Text.Encoding.GetEncoding(0).GetString(buffer, 0, bufLen);
            ServerPath = ServerPath.Substring(0, ServerPath.Length);

            bufLen = GetPrivateProfileString("common", "serverName", null, buffer, buffer.GetUpperBound(0), configFilePath);
            ServerName = System.Text.Encoding.GetEncoding(0).GetString(buffer, 0, bufLen);
            ServerName = ServerName.Substring(0, ServerName.Length);

            // The variable is reused to hold the executable path. For example, serverPath "C:\Srv"
            // and serverName "a.exe" give "C:\Srv\a.exe".
            configFilePath = ServerPath + "\\" + ServerName;

            // Starts the executable and returns without waiting for it.
            System.Diagnostics.Process.Start(configFilePath);
        }


        #region click

        private void 退出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Ends the whole process with exit code 0, not only this window.
            Environment.Exit(0);
        }

        private void 串口ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_COMCFG form = new Form_COMCFG();
            form.Show();
        }

        private void Form1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each click creates a new, non-modal window, so repeated clicks open several copies.
        /// </summary>
        private void COM_TSMI_Click(object sender, EventArgs e)
        {
            Form_COMCFG form = new Form_COMCFG();
            form.Show();
        }

        private void LocalPC_TSMI_Click(object sender, EventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {

        }



        private void 路由表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_RouteTbl tbl = new Form_RouteTbl();
            tbl.Show();
        }

        private void 串口配置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_PC cfg = new Form_PC();
            cfg.Show();
        }

        private void 路由表配置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_PCRoute route = new Form_PCRoute();
            route.Show();
        }

        private void 通信要求ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_Req req = new Form_Req();
            req.Show();
        }

        private void frmMain_Resize(object sender, EventArgs e)
        {

        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is never cancelled.
            e.Cancel = false;
        }


        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormMessage form = new FormMessage();
            form.Show();
        }

        private void 使用协议栈配置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Records the XNet stack as the search channel before the chooser opens; the ModBus
            // handler below does the same with UseModBus.
            global_Object.CfgChannel = global_Object.FindDeviceMethod.UseXNet;
            Form_ChooseComport form = new Form_ChooseComport();
            form.Show();
        }

        private void 使用ModBusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            global_Object.CfgChannel = global_Object.FindDeviceMethod.UseModBus;
            Form_ChooseComport form = new Form_ChooseComport();
            form.Show();
        }

        /// <summary>
        /// The designer wires this handler to toolStripMenuItem2.
        /// </summary>
        private void 以太网口toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            ETH_Cfg_Form form = new ETH_Cfg_Form();
            form.Show();
        }

        private void 以太网配置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_PC_Eth_Cfg form = new Form_PC_Eth_Cfg();
            form.Show();
        }

        private void 指定设备IPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_InputIP form = new Form_InputIP();
            form.Show();
        }

        private void boxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_Box_Cfg form = new Form_Box_Cfg();
            form.Show();
        }

        #endregion
    }
}
