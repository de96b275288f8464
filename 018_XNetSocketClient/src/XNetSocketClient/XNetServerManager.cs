/*
 * Starts, restarts and stops the socket listener held in AutoChooseIPC, reporting failures through
 * a shared errInfo string and message boxes. Start and ReStart copy the server IP and name from
 * App.MS_SOCKET into AutoChooseIPC, stop any active listener and start the server again. When
 * XNetSocketServer.xml in the current directory has an IP attribute and App.XManager has a main
 * session and source, that IP goes into App.XManager and App.MS_SOCKET. The manager is then
 * restarted and the IP saved as MainSSID through XCfg.
 */
using System;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;

namespace XNetSocketClient
{
    public class XNetServerManager
    {
        /// <summary>
        /// Start refuses to run unless this is true; ReStart and Stop do not check it.
        /// </summary>
        public static bool IsWinServer;
        /// <summary>
        /// Holds the last failure text; Start clears it only after BeforeStartEvent passes, so a
        /// veto leaves "Start fail!!!" here.
        /// </summary>
        private static String errInfo;
        public static String ErrInfo
        {
            get { return errInfo; }
        }
        public static String Version
        {
            get
            {
                // 系统没有提供dll之间相关信息查询的方法,但我们用程序集属性反射的方式来实现.
                System.Reflection.Assembly cur_assem = typeof(EthernetXIPCSource).Assembly;

                // 反射取得 AssemblyFileVersionAttribute 这个类的相应信息.
                Object[] attributes = cur_assem.GetCustomAttributes(typeof(System.Reflection.AssemblyFileVersionAttribute), false);
                // The loop returns on its first item, so only the first
                // AssemblyFileVersionAttribute counts; with none, the fixed fallback string is
                // returned.
                for (int i = 0; i < attributes.Length; i++)
                {
                    System.Reflection.AssemblyFileVersionAttribute myVersionAttribute = attributes[i] as System.Reflection.AssemblyFileVersionAttribute;

                    return "V" + myVersionAttribute.Version;
                }
                return "1.0.0.xxx";
            }
        }
        public static bool IsActive
        {
            get
            {
                return ((AutoChooseIPC._listener != null) && AutoChooseIPC._listener.IsActive);
            }
        }
        /// <summary>
        /// Optional veto checked only by Start; returning false makes Start fail before anything is
        /// stopped or started.
        /// </summary>
        public static Func<bool> BeforeStartEvent;

        public static bool Start()
        {
            if (BeforeStartEvent != null)
            {
                if (!BeforeStartEvent())
                {
                    errInfo = "Start fail!!!";
                    return false;
                }
            }

            errInfo = "";

            if (XNetServerManager.IsWinServer)
            {
                try
                {
                    // App.MS_SOCKET is read here without a null check, so a null reference lands
                    // in the catch block and Start returns false.
                    AutoChooseIPC._serverIP = App.MS_SOCKET.ServerIP;
                    AutoChooseIPC._servname = App.MS_SOCKET.ServName;
                    XNCfg xcfg = null;
                    // The file is looked up in the process's current directory; if it is missing,
                    // xcfg stays null and no IP override happens below.
                    String file_path = System.IO.Directory.GetCurrentDirectory() + @"\XNetSocketServer.xml";
                    if (File.Exists(file_path))
                    {
                        xcfg = XNCfg.From(file_path);
                    }

                    // A running listener is stopped first, so Start also works as a reload while
                    // active.
                    if (AutoChooseIPC._listener != null && AutoChooseIPC._listener.IsActive)
                    {
                        AutoChooseIPC.StopXSocketListener();
                    }       

                    if (!AutoChooseIPC.StartXSocketServer())
                    {
                        errInfo = "XSocket启动出错!";
                        return false;
                    }

                    // 因為配置文件改變了IP，所以直接取地IP取出的是舊的數值。
                    String str = "";                        

                    if (xcfg != null  && xcfg.Root != null)
                    {
                        if (xcfg.Root.Attributes["IP"] != null)
                        {
                            str = xcfg.Root.Attributes["IP"].Value;
                        }
                    }

                    // The override needs a non-empty IP attribute and all three XManager objects;
                    // otherwise Start still returns true with only the listener restarted.
                    if (str != "" && App.XManager != null && App.XManager.MainSession != null && App.XManager.MainSource != null)
                    {
                        // The manager is closed before its IP changes and started afterwards, and
                        // MainSSID is saved from MainSource only once the new IP is in place.
                        App.XManager.Close();
                        // XSocket通道，                                              
                        if (App.XManager.MainSource != null)
                        {
                            App.XManager.MainSource.IpString = str;
                        }
                        
                        // Socket通道转换.
                        if (App.MS_SOCKET != null)
                        {
                            App.MS_SOCKET.ServerIP = str;
                            // xcfg is non-null here because str can only be non-empty when the
                            // file was loaded.
                            App.MS_SOCKET.ServName = xcfg.ServName;
                        }

                        App.XManager.Start();
                        XCfg.Get().MainSSID = App.XManager.MainSource.IpString;
                        XCfg.Save();
                    }

                    return true;
                }
                catch (Exception ep)
                {
                    // Any exception, from the XML load or the restart, becomes errInfo and a
                    // message box, and Start returns false.
                    errInfo = ep.Message;

                    if (errInfo != "")
                    {
                        MessageBox.Show(errInfo);
                    }

                    return false;
                }
            }
            else
            {
                MessageBox.Show("系统不支持, \r\n请检查!\r\n停止啟動！");
                return false;
            }
        }
        
        /// <summary>
        /// Same steps as Start, but only while the listener is active, and only when the registry
        /// key SOFTWARE\GalsaLio exists and its Restart value is not "no". These registry refusals
        /// return false without setting errInfo.
        /// </summary>
        public static bool ReStart()
        {
            // Unlike Start, ReStart skips BeforeStartEvent and IsWinServer and instead requires
            // the listener to be running already.
            if (!XNetServerManager.IsActive)
            {
                errInfo = "Socket服务未启动！！！";

                if (errInfo != "")
                {
                    MessageBox.Show(errInfo);
                }    

                return false;
            }
            else
            {
                try
                {
                    // OpenSubKey opens the key read-only, and the check below is exact and
                    // case-sensitive, so a value of "No" does not block the restart.
                    using (RegistryKey reg = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\GalsaLio"))
                    {
                        if (reg != null)
                        {
                            Object obj = reg.GetValue("Restart");
                            if (obj != null && obj.ToString() == "no")
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }

                    // From here the steps match Start, so a change to one path needs the same
                    // change in the other.
                    AutoChooseIPC._serverIP = App.MS_SOCKET.ServerIP;
                    AutoChooseIPC._servname = App.MS_SOCKET.ServName;

                    XNCfg xcfg = null;
                    String file_path = System.IO.Directory.GetCurrentDirectory() + @"\XNetSocketServer.xml";
                    if (File.Exists(file_path))
                    {
                        xcfg = XNCfg.From(file_path);
                    }

                    if (AutoChooseIPC._listener != null && AutoChooseIPC._listener.IsActive)
                    {
                        AutoChooseIPC.StopXSocketListener();
                    }

                    if (!AutoChooseIPC.StartXSocketServer())
                    {
                        errInfo = "XSocket启动出错!";
                        return false;
                    }

                    // 因為配置文件改變了IP，所以直接取地IP取出的是舊的數值。
                    String str = "";

                    if (xcfg != null && xcfg.Root != null)
                    {
                        if (xcfg.Root.Attributes["IP"] != null)
                        {
                            str = xcfg.Root.Attributes["IP"].Value;
                        }
                    }

                    if (str != "" && App.XManager != null && App.XManager.MainSession != null && App.XManager.MainSource != null)
                    {
                        App.XManager.Close();
                        // XSocket通道，
                        if (App.XManager.MainSource != null)
                        {
                            App.XManager.MainSource.IpString = str;
                        }

                        // Socket通道转换.
                        if (App.MS_SOCKET != null)
                        {
                            App.MS_SOCKET.ServerIP = str;
                            App.MS_SOCKET.ServName = xcfg.ServName;
                        }

                        App.XManager.Start();
                        XCfg.Get().MainSSID = App.XManager.MainSource.IpString;
                        XCfg.Save();
                    }

                    return true;                   
                }
                catch (Exception ep)
                {
                    errInfo = ep.Message;

                    if (errInfo != "")
                    {
                        MessageBox.Show(errInfo);
                    }

                    return false;
                }
            }
        }

        public static void Stop()
        {
            // Stop does nothing when no listener is active and leaves errInfo untouched.
            if (AutoChooseIPC._listener != null && AutoChooseIPC._listener.IsActive)
            {
                AutoChooseIPC.StopXSocketListener();
            }
        }
    }
}
