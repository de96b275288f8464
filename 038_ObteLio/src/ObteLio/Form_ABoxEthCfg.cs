/*
 * Lets the user view and edit an ABox device's settings through a set of panels, and exchanges
 * those settings with the device as XML text. Reading calls SendCMD_RecvReply.instance.ReadConfig,
 * which returns a status byte followed by XML, and the *ToControl methods push each section of
 * that XML into the controls. Writing loads a template XML file from the common documents folder,
 * the *ToXML methods overwrite its nodes from the controls, and WriteConfig sends the whole text.
 * The menu tree changes the visible panel by moving panels into or out of the client area rather
 * than hiding them. Several control event handlers fire while the read path assigns values, so the
 * order of the *ToControl calls matters.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Xml;
using System.ServiceProcess;


namespace ObteLio
{
    public partial class Form_ABoxEthCfg : Form
    {
        //获取文档目录
        const int CSIDL_COMMON_DOCUMENTS = 0x2e;
        /// <summary>
        /// Win32 shell call that fills lpszPath with the folder selected by nFolder. Load uses it
        /// with CSIDL_COMMON_DOCUMENTS to find the configuration template.
        /// </summary>
        [DllImport("shell32.dll")]
        private static extern bool SHGetSpecialFolderPath(IntPtr hwndOwner, System.Text.StringBuilder lpszPath, int nFolder, bool fCreate);
        /// <summary>
        /// Full path of the template XML that WriteBtn_Click loads and edits. It stays null until
        /// Form_ABoxEthCfg_Load runs, and the file on disk is only read here, never saved back.
        /// </summary>
        private String ConfigFilePath = null;

        public Form_ABoxEthCfg()
        {
            // Only builds the designer controls. The compact layout, the default addresses and the
            // template path are all set later, in Form_ABoxEthCfg_Load.
            InitializeComponent();
        }

        private void Form_ABoxEthCfg_Load(object sender, EventArgs e)
        {
            // The designer lays the panels side by side on a 1760x898 surface. Shrinking the form
            // to 675x500 puts anything placed at y = 600 outside the client area, which is how
            // every panel switch in this class hides a panel.
            this.Size = new System.Drawing.Size(675, 500);
            // Only the work-mode panel starts at the visible slot (125, 50). The other five
            // top-level panels are parked at y = 600.
            WorkModePanel.Location = new System.Drawing.Point(125, 50);
            InterfaceSetPanel.Location = new System.Drawing.Point(125, 600);
            WirelessPanel.Location = new System.Drawing.Point(125, 600);
            UserFunctionPanel.Location = new System.Drawing.Point(125, 600);
            XNetPanel.Location = new System.Drawing.Point(125, 600);
            SysToolPanel.Location = new System.Drawing.Point(125, 600);
            UserNameListDataGridView.Hide();
            label42.Hide();
            groupBox4.Hide();
            groupBox3.Hide();
            groupBox2.Show();

            //获取配置文件的路径
            System.Text.StringBuilder strPath = new System.Text.StringBuilder(260);
            // The StringBuilder capacity of 260 is the buffer the call writes the folder path
            // into. fCreate is false, so a missing folder is not created.
            SHGetSpecialFolderPath(System.IntPtr.Zero, strPath, CSIDL_COMMON_DOCUMENTS, false);
            // WriteBtn_Click loads this file as its starting document. It must exist and contain
            // every node the *ToXML methods select, or the write stops with an error message.
            ConfigFilePath = strPath.ToString() + "\\PELTARO\\XNET\\COMCfg.xml";
            // Default addresses shown until a successful read replaces them. The LAN address and
            // the VPN gateway share one value, and the VPN range spans three hosts, .252 to .254.
            LAN_IpTextBox.InPutStrIPorMask("192.168.1.1");
            LAN_MaskTextBox.InPutStrIPorMask("255.255.255.0");
            VPNGateIpTextBox.InPutStrIPorMask("192.168.1.1");
            VPNMaskIpTextBox.InPutStrIPorMask("255.255.255.0");
            StartIpIpTextBox.InPutStrIPorMask("192.168.1.252");
            EndIpIpTextBox.InPutStrIPorMask("192.168.1.254");
        }

        //树型菜单：节点选择，控制面板显示哪个界面
        private void MenuTreeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Matches on the node's display text, so renaming a node in the designer breaks its
            // case. The parent nodes for user functions and system tools have no case, so clicking
            // them leaves the layout as it was.
            switch(e.Node.Text)
            {
                // Each case puts exactly one top-level panel at (125, 50) and sends the other five
                // to y = 600, so at most one panel is visible after any click.
                case "工作模式":
                    WorkModePanel.Location = new System.Drawing.Point(125, 50);
                    InterfaceSetPanel.Location = new System.Drawing.Point(125, 600);
                    WirelessPanel.Location = new System.Drawing.Point(125, 600);
                    UserFunctionPanel.Location = new System.Drawing.Point(125, 600);
                    XNetPanel.Location = new System.Drawing.Point(125, 600);
                    SysToolPanel.Location = new System.Drawing.Point(125, 600);
                    break;
                case "接口设置":
                    WorkModePanel.Location = new System.Drawing.Point(125, 600);
                    InterfaceSetPanel.Location = new System.Drawing.Point(125, 50);
                    WirelessPanel.Location = new System.Drawing.Point(125, 600);
                    UserFunctionPanel.Location = new System.Drawing.Point(125, 600);
                    XNetPanel.Location = new System.Drawing.Point(125, 600);
                    SysToolPanel.Location = new System.Drawing.Point(125, 600);
                    break;
                case "无线":
                    WorkModePanel.Location = new System.Drawing.Point(125, 600);
                    InterfaceSetPanel.Location = new System.Drawing.Point(125,600);
                    WirelessPanel.Location = new System.Drawing.Point(125, 50);
                    UserFunctionPanel.Location = new System.Drawing.Point(125, 600);
                    XNetPanel.Location = new System.Drawing.Point(125, 600);
                    SysToolPanel.Location = new System.Drawing.Point(125, 600);
                    break;
                case "XNet配置":
                    WorkModePanel.Location = new System.Drawing.Point(125, 600);
                    InterfaceSetPanel.Location = new System.Drawing.Point(125, 600);
                    WirelessPanel.Location = new System.Drawing.Point(125, 600);
                    UserFunctionPanel.Location = new System.Drawing.Point(125, 600);
                    XNetPanel.Location = new System.Drawing.Point(125, 50);
                    SysToolPanel.Location = new System.Drawing.Point(125, 600);
                    break;
                // The virtual serial port and VPN entries share UserFunctionPanel. Besides showing
                // that panel, each case swaps the two sub-panels inside it between (3, 3) and (3,
                // 600). The FRP server fields sit outside both sub-panels, so they stay visible in
                // either case.
                case "虚拟串口":
                    WorkModePanel.Location = new System.Drawing.Point(125, 600);
                    InterfaceSetPanel.Location = new System.Drawing.Point(125, 600);
                    WirelessPanel.Location = new System.Drawing.Point(125, 600);
                    UserFunctionPanel.Location = new System.Drawing.Point(125, 50);
                    XNetPanel.Location = new System.Drawing.Point(125, 600);
                    SysToolPanel.Location = new System.Drawing.Point(125, 600);
                    VirtualSerialPortPanel.Location = new System.Drawing.Point(3, 3);
                    VPNPanel.Location = new System.Drawing.Point(3, 600);
                    break;
                case "VPN":
                    WorkModePanel.Location = new System.Drawing.Point(125, 600);
                    InterfaceSetPanel.Location = new System.Drawing.Point(125, 600);
                    WirelessPanel.Location = new System.Drawing.Point(125, 600);
                    UserFunctionPanel.Location = new System.Drawing.Point(125, 50);
                    XNetPanel.Location = new System.Drawing.Point(125, 600);
                    SysToolPanel.Location = new System.Drawing.Point(125, 600);
                    VPNPanel.Location = new System.Drawing.Point(3, 3);
                    VirtualSerialPortPanel.Location = new System.Drawing.Point(3, 600);
                    break;
                // In the same way, the config-enable and initialize entries share SysToolPanel and
                // swap EnableConfigPanel and InitPanel inside it.
                case "配置使能":
                    WorkModePanel.Location = new System.Drawing.Point(125, 600);
                    InterfaceSetPanel.Location = new System.Drawing.Point(125, 600);
                    WirelessPanel.Location = new System.Drawing.Point(125, 600);
                    UserFunctionPanel.Location = new System.Drawing.Point(125, 600);
                    XNetPanel.Location = new System.Drawing.Point(125, 600);
                    SysToolPanel.Location = new System.Drawing.Point(125, 50);
                    EnableConfigPanel.Location = new System.Drawing.Point(3, 3);
                    InitPanel.Location = new System.Drawing.Point(3, 600);
                    break;
                case "初始化":
                    WorkModePanel.Location = new System.Drawing.Point(125, 600);
                    InterfaceSetPanel.Location = new System.Drawing.Point(125, 600);
                    WirelessPanel.Location = new System.Drawing.Point(125, 600);
                    UserFunctionPanel.Location = new System.Drawing.Point(125, 600);
                    XNetPanel.Location = new System.Drawing.Point(125, 600);
                    SysToolPanel.Location = new System.Drawing.Point(125, 50);
                    InitPanel.Location = new System.Drawing.Point(3, 3);
                    EnableConfigPanel.Location = new System.Drawing.Point(3, 600);
                    break;
            }
        }

        /// <summary>
        /// Repaints the port indicators and the wireless panel for the selected work mode.
        /// Wired-WAN mode marks R1 orange, shows the AP fields and sets the mode label to AP.
        /// Wifi-WAN mode marks W orange, shows the STA fields and sets the label to STA.
        /// </summary>
        private void RJ45WAN_RBtn_CheckedChanged(object sender, EventArgs e)
        {
            if (RJ45WAN_RBtn.Checked)
            {
                labelR1.ForeColor = Color.DarkOrange;
                labelR2.ForeColor = Color.DarkGreen;
                labelR3.ForeColor = Color.DarkGreen;
                labelW.ForeColor = Color.DarkGreen;
                WirelessModeLabel.Text = "AP";
                APModePanel.Visible = true;
                StaModePanel.Visible = false;
            }
            // This is a separate if rather than an else. When a switch fires the handlers while
            // both buttons are briefly checked, this later block wins, and the next firing sees
            // only the checked button, so the result always follows the button left checked.
            if (Wireless_RBtn.Checked)
            {
                labelR1.ForeColor = Color.DarkGreen;
                labelR2.ForeColor = Color.DarkGreen;
                labelR3.ForeColor = Color.DarkGreen;
                labelW.ForeColor = Color.DarkOrange;
                WirelessModeLabel.Text = "STA";
                APModePanel.Visible = false;
                StaModePanel.Visible = true;
            }
        }

        /// <summary>
        /// Has the same body as RJ45WAN_RBtn_CheckedChanged. The two must stay identical so the
        /// indicators do not depend on which event fires last.
        /// </summary>
        private void Wireless_RBtn_CheckedChanged(object sender, EventArgs e)
        {
            if (RJ45WAN_RBtn.Checked)
            {
                labelR1.ForeColor = Color.DarkOrange;
                labelR2.ForeColor = Color.DarkGreen;
                labelR3.ForeColor = Color.DarkGreen;
                labelW.ForeColor = Color.DarkGreen;
                WirelessModeLabel.Text = "AP";
                APModePanel.Visible = true;
                StaModePanel.Visible = false;
            }
            if (Wireless_RBtn.Checked)
            {
                labelR1.ForeColor = Color.DarkGreen;
                labelR2.ForeColor = Color.DarkGreen;
                labelR3.ForeColor = Color.DarkGreen;
                labelW.ForeColor = Color.DarkOrange;
                WirelessModeLabel.Text = "STA";
                APModePanel.Visible = false;
                StaModePanel.Visible = true;
            }

        }

        /// <summary>
        /// Shows either LANPanel or WANPanel in the same slot (155, 110) of InterfaceSetPanel. The
        /// other panel is parked at y = 600, below that panel's 367-pixel height.
        /// </summary>
        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            switch (e.Node.Text)
            {
                case "LAN":
                    LANPanel.Location = new System.Drawing.Point(155, 110);
                    WANPanel.Location = new System.Drawing.Point(155, 600);
                    break;
                case "WAN":
                    WANPanel.Location = new System.Drawing.Point(155, 110);
                    LANPanel.Location = new System.Drawing.Point(155, 600);
                    break;
            }
        }

        //读参数按钮：读取参数，并更新显示到控件上
        private void ReadBtn_Click(object sender, EventArgs e)
        {
            // The reply's leading byte is a status code and the rest is the configuration text.
            // The arguments 6 and 0 are the same ones WriteConfig receives on the write path.
            byte[] RecvDataContainsFrameHead = SendCMD_RecvReply.instance.ReadConfig(6, 0);
            // Any nonzero status is treated as failure, and no control is touched.
            if (RecvDataContainsFrameHead[0] != 0)
            {
                MessageBox.Show("Read failed.");
                return;
            }
            // Strips the status byte. Encoding.Default decodes with the system ANSI code page,
            // matching what WriteBtn_Click uses to send. TrimEnd removes zero padding after the
            // XML, so LoadXml does not reject the text.
            byte[] RecvData = RecvDataContainsFrameHead.Skip(1).ToArray();
            XmlDocument _xmlDoc = new XmlDocument();
            String strSettings = Encoding.Default.GetString(RecvData).TrimEnd('\0');
            try
            {
                // A missing node makes the cast-and-InnerText lines below throw. The catch reports
                // it, but any sections applied before the failure keep their new values.
                _xmlDoc.LoadXml(strSettings);

                // Order matters here. WorkModeToControl fires the radio handlers, which set
                // WirelessModeLabel to AP or STA, and WirelessToControl then replaces that label
                // with the mode stored in the XML.
                WorkModeToControl(_xmlDoc);
                InterfaceInfoToControl(_xmlDoc);
                WirelessToControl(_xmlDoc);
                FRPToControl(_xmlDoc);
                VirtualSerialToControl(_xmlDoc);
                VPNToControl(_xmlDoc);
                XNetToControl(_xmlDoc);
            }
            catch (Exception msg)
            {
                // Malformed XML, absent nodes and out-of-range values all end here with their
                // message, and the success box is skipped.
                MessageBox.Show(msg.Message);
                return;
            }
            MessageBox.Show("Success!");
        }

        //写参数按钮：按照控件内的参数，更新XML配置文档，向ABox写入该文档
        private void WriteBtn_Click(object sender, EventArgs e)
        {
            XmlDocument _xmlDoc = new XmlDocument();
            byte[] strSet;

            try
            {
                // The template file supplies the document structure. Each *ToXML method only
                // overwrites the inner text of nodes that must already exist in it, and the edited
                // document lives only in memory.
                _xmlDoc.Load(ConfigFilePath);
                // Validation happens inside these calls: InterfaceInfoToXML throws on bad
                // interface input. A rejected value therefore aborts the write before anything is
                // sent.
                WorkModeToXML(ref _xmlDoc);
                InterfaceInfoToXML(ref _xmlDoc);
                WirelessToXML(ref _xmlDoc);
                FRPToXML(ref _xmlDoc);
                VirtualSerialToXML(ref _xmlDoc);
                VPNToXML(ref _xmlDoc);
                XNetToXML(ref _xmlDoc);
                // Serializes with the same Encoding.Default that ReadBtn_Click uses to decode
                // replies.
                strSet = Encoding.Default.GetBytes(_xmlDoc.InnerXml);
            }
            catch (Exception msg)
            {
                MessageBox.Show(msg.Message);
                return;
            }
            int writeState = SendCMD_RecvReply.instance.WriteConfig(6, 0, strSet, strSet.Length);
            // WriteConfig reports failure with 1. Every other return value is shown as success.
            if(writeState == 1)
            {
                MessageBox.Show("Write failed!");
                return;
            }
            else
            {
                MessageBox.Show("Write success!");
            }
        }

        //XML->控件
        #region

        //工作模式方案
        private void WorkModeToControl(XmlDocument _xmlConfig)
        {
            String temp;
            // The '//' step finds a WorkMode element at any depth below ABoxInfo. WorkModeToXML
            // instead writes the direct child Config/ABoxInfo/WorkMode.
            temp = ((XmlElement)_xmlConfig.SelectSingleNode("Config/ABoxInfo//WorkMode")).InnerText;
            switch (temp)
            {
                // LLWAP and LLLSta are the only accepted values; they map to the wired-WAN and
                // Wifi-WAN buttons. Setting Checked fires the radio handlers, which recolor the
                // indicators.
                case "LLWAP":
                    RJ45WAN_RBtn.Checked = true;
                    Wireless_RBtn.Checked = false;
                    break;
                case "LLLSta":
                    RJ45WAN_RBtn.Checked = false;
                    Wireless_RBtn.Checked = true;
                    break;
                // Any other value aborts the read through ReadBtn_Click's catch, and the remaining
                // sections are not read.
                default:
                    throw new Exception("WorkModeToControl：XMLinfo have default value <WorkMode> ");
            }
        }

        //接口设置
        private void InterfaceInfoToControl(XmlDocument _xmlConfig)
        {
            //LAN
            LAN_DHCPComboBox.Text = ((XmlElement)_xmlConfig.SelectSingleNode("Config/ABoxInfo/InterfaceInfo/LAN/IfDHCP")).InnerText;
            // The LAN DHCP combo line above copies any XML text, without checking it against the
            // TRUE/FALSE list. InterfaceInfoToXML rejects anything else on write.
            LAN_IpTextBox.InPutStrIPorMask(((XmlElement)_xmlConfig.SelectSingleNode("Config/ABoxInfo/InterfaceInfo/LAN/IP")).InnerText);
            LAN_MaskTextBox.InPutStrIPorMask(((XmlElement)_xmlConfig.SelectSingleNode("Config/ABoxInfo/InterfaceInfo/LAN/Mask")).InnerText);
            
            //WAN
            WAN_DHCPComboBox.Text = ((XmlElement)_xmlConfig.SelectSingleNode("Config/ABoxInfo/InterfaceInfo/WAN/IfDHCP")).InnerText;
            // The WAN combo assignment just above can fire WAN_DHCPComboBox_TextChanged, which
            // under DHCP disables and zeroes the three WAN boxes. These lines run afterwards, so
            // the boxes end up holding the XML addresses even while disabled.
            WAN_IpTextBox.InPutStrIPorMask(((XmlElement)_xmlConfig.SelectSingleNode("Config/ABoxInfo/InterfaceInfo/WAN/IP")).InnerText);
            WAN_MaskTextBox.InPutStrIPorMask(((XmlElement)_xmlConfig.SelectSingleNode("Config/ABoxInfo/InterfaceInfo/WAN/Mask")).InnerText);
            WAN_GateTextBox.InPutStrIPorMask(((XmlElement)_xmlConfig.SelectSingleNode("Config/ABoxInfo/InterfaceInfo/WAN/Gate")).InnerText);
        }

        //无线
        private void WirelessToControl(XmlDocument _xmlConfig)
        {
            //配置项
            if (((XmlElement)_xmlConfig.SelectSingleNode("Config/ABoxInfo/Wireless/Enable")).InnerText == "TRUE")
            {
                // Reached only for the exact text TRUE. Any other value, including lower-case
                // true, takes the else branch and clears the box.
                WirelessEnableCB.Checked = true;
            }
            else
            {
                WirelessEnableCB.Checked = false;
            }
            // Copies the stored mode text straight into the label that WirelessToXML reads back.
            // This overrides the AP/STA text the work-mode radio handlers set a moment earlier.
            WirelessModeLabel.Text = ((XmlElement)_xmlConfig.SelectSingleNode("Config/ABoxInfo/Wireless/Mode")).InnerText;

            //AP配置信息
            APESSIDTextBox.Text = ((XmlElement)_xmlConfig.SelectSingleNode("Config/ABoxInfo/Wireless/APInfo/ESSID")).InnerText;
            APPasswordTextBox.Text = ((XmlElement)_xmlConfig.SelectSingleNode("Config/ABoxInfo/Wireless/APInfo/Password")).InnerText;

            //STA配置信息
            StaChannelComboBox.Text = ((XmlElement)_xmlConfig.SelectSingleNode("Config/ABoxInfo/Wireless/STAInfo/Channel")).InnerText;
            StaEncryptionComboBox.Text = ((XmlElement)_xmlConfig.SelectSingleNode("Config/ABoxInfo/Wireless/STAInfo/Encryption")).InnerText;
            StaESSIDTextBox.Text = ((XmlElement)_xmlConfig.SelectSingleNode("Config/ABoxInfo/Wireless/STAInfo/ESSID")).InnerText;
            StaPasswordTextBox.Text = ((XmlElement)_xmlConfig.SelectSingleNode("Config/ABoxInfo/Wireless/STAInfo/Password")).InnerText;
        }

        // FRP配置参数
        private void FRPToControl(XmlDocument _xmlConfig)
        {
            // FRP/Enable is not read, because FRPToXML derives it from other checkboxes. The
            // server address goes through the IP box's string parser. Name, token and device
            // password are copied as plain text, so the designer MaxLength limits of 40, 40 and 8
            // characters, which apply only to typing, do not limit values set here.
            FrpServerIpTextBox.InPutStrIPorMask(((XmlElement)_xmlConfig.SelectSingleNode("Config/ABoxInfo/FRP/ServerIP")).InnerText);
            FrpServerDNStextBox.Text = ((XmlElement)_xmlConfig.SelectSingleNode("Config/ABoxInfo/FRP/ServerName")).InnerText;
            FrpServerCMDTextBox.Text = ((XmlElement)_xmlConfig.SelectSingleNode("Config/ABoxInfo/FRP/Token")).InnerText;
            PasswordTextBox.Text = ((XmlElement)_xmlConfig.SelectSingleNode("Config/ABoxInfo/FRP/DevicePassword")).InnerText;
        }

        // 虚拟串口
        private void VirtualSerialToControl(XmlDocument _xmlConfig)
        {
            // As in WirelessToControl, only the exact text TRUE checks the box.
            if (((XmlElement)_xmlConfig.SelectSingleNode("Config/ABoxInfo/VirtualSerial/Enable")).InnerText == "TRUE")
            {
                IfVirtualSerialPortCheckBox.Checked = true;
            }
            else
            {
                IfVirtualSerialPortCheckBox.Checked = false;
            }
            // Combo texts are assigned as they are, so a value outside the designer lists still
            // shows and is written back unchanged.
            SerialNoComboBox.Text = ((XmlElement)_xmlConfig.SelectSingleNode("Config/ABoxInfo/VirtualSerial/SerialNo")).InnerText;
            BaudRateComboBox.Text = ((XmlElement)_xmlConfig.SelectSingleNode("Config/ABoxInfo/VirtualSerial/BaudRate")).InnerText;
            DataBitComboBox.Text = ((XmlElement)_xmlConfig.SelectSingleNode("Config/ABoxInfo/VirtualSerial/DataBit")).InnerText;
            CheckBitComboBox.Text = ((XmlElement)_xmlConfig.SelectSingleNode("Config/ABoxInfo/VirtualSerial/CheckBit")).InnerText;
            StopBitComboBox.Text = ((XmlElement)_xmlConfig.SelectSingleNode("Config/ABoxInfo/VirtualSerial/StopBit")).InnerText;
        }

        //VPN
        private void VPNToControl(XmlDocument _xmlConfig)
        {
            // The VPN enable flag follows the same exact-TRUE rule.
            if (((XmlElement)_xmlConfig.SelectSingleNode("Config/ABoxInfo/VPN/Enable")).InnerText == "TRUE")
            {
                IfVPNCheckBox.Checked = true;
            }
            else
            {
                IfVPNCheckBox.Checked = false;
            }
            // The four addresses go through InPutStrIPorMask, the same parser Load used for the
            // defaults.
            VPNGateIpTextBox.InPutStrIPorMask(((XmlElement)_xmlConfig.SelectSingleNode("Config/ABoxInfo/VPN/VPNGate")).InnerText);
            VPNMaskIpTextBox.InPutStrIPorMask(((XmlElement)_xmlConfig.SelectSingleNode("Config/ABoxInfo/VPN/VPNMask")).InnerText);
            StartIpIpTextBox.InPutStrIPorMask(((XmlElement)_xmlConfig.SelectSingleNode("Config/ABoxInfo/VPN/StartIp")).InnerText);
            EndIpIpTextBox.InPutStrIPorMask(((XmlElement)_xmlConfig.SelectSingleNode("Config/ABoxInfo/VPN/EndIp")).InnerText);
        }

        //XNet配置参数
        private void XNetToControl(XmlDocument _xmlConfig)
        {
            //远程通信口
            Byte Com_No;
            // COM_No packs two settings into one byte: bit 0x80 is the remote-enable flag, and the
            // low bits hold the spinner value minus one. Convert.ToByte throws for text outside 0
            // to 255.
            Com_No = Convert.ToByte(((XmlElement)_xmlConfig.SelectSingleNode("Config/RemoteCfg/COM_No")).InnerText);
            if ((Com_No & 0x80) != 0)
            {
                // Example: 136 has 0x80 set, so 136 - 128 + 1 = 9 goes into the spinner and the
                // remote box is checked. The spinner accepts only 9 or 10, so a stored value that
                // maps outside that range throws when assigned and the read fails.
                InternetComUpDown.Value = Convert.ToInt32(((XmlElement)_xmlConfig.SelectSingleNode("Config/RemoteCfg/COM_No")).InnerText) - 0x80 + 1;
                IfRemoteCheckBox.Checked = true;
            }
            else
            {
                // Example: 8 has the flag clear, giving a spinner value of 9 with remote disabled.
                InternetComUpDown.Value = Convert.ToInt32(((XmlElement)_xmlConfig.SelectSingleNode("Config/RemoteCfg/COM_No")).InnerText) + 1;
                IfRemoteCheckBox.Checked = false;
            }
            //dispatch服务器
            dispatchIpTextBox.InPutUInt32IPorMask(Convert.ToUInt32(((XmlElement)_xmlConfig.SelectSingleNode("Config/RemoteCfg/DispatchServerIP")).InnerText));
            // The dispatch server IP above is stored as a decimal unsigned integer parsed with
            // Convert.ToUInt32, not as dotted text like the other addresses. For the name, the
            // literal 0 marks an empty value, matching XNetToXML, which writes 0 for a blank box.
            // A name that really is 0 therefore shows as empty.
            if (((XmlElement)_xmlConfig.SelectSingleNode("Config/RemoteCfg/DispatchServerName")).InnerText != "0")
            {
                dphDNStextBox.Text = ((XmlElement)_xmlConfig.SelectSingleNode("Config/RemoteCfg/DispatchServerName")).InnerText;
            }
            else
            {
                dphDNStextBox.Text = "";
            }

            //安全模式
            switch (((XmlElement)_xmlConfig.SelectSingleNode("Config/RemoteCfg/SecurityLevel")).InnerText)
            {
                // SecurityLevel 1, 2 and 3 select SafeMode1 to SafeMode3. Setting the combo text
                // fires SafeModeComboBox_TextChanged, which swaps the visible groups before the
                // fields are filled.
                case ("1"):
                    {
                        XmlElement _xmlPassword = (XmlElement)_xmlConfig.SelectSingleNode("Config/RemoteCfg/Password");
                        SafeModeComboBox.Text = "SafeMode1";
                        // The same rule, 0 meaning empty, applies to the password, user name and
                        // command fields below.
                        if (_xmlPassword.InnerText != "0")
                        {
                            Sf1PasswordTextBox.Text = _xmlPassword.InnerText;
                        }
                        else
                        {
                            Sf1PasswordTextBox.Text = "";
                        }
                    }
                    break;
                // Modes 2 and 3 read the same RecverUserName and RecverUserCmd nodes. They differ
                // only in which group's text boxes receive the values; the other group keeps
                // whatever it held.
                case ("2"):
                    {
                        XmlElement _xmlUserName = (XmlElement)_xmlConfig.SelectSingleNode("Config/RemoteCfg/RecverUserName");
                        XmlElement _xmlUserCmd = (XmlElement)_xmlConfig.SelectSingleNode("Config/RemoteCfg/RecverUserCmd");
                        SafeModeComboBox.Text = "SafeMode2";
                        if (_xmlUserName.InnerText != "0")
                        {
                            RecverUserNameTextBox_sf2.Text = _xmlUserName.InnerText;
                        }
                        else
                        {
                            RecverUserNameTextBox_sf2.Text = "";
                        }
                        if (_xmlUserCmd.InnerText != "0")
                        {
                            RecverUserCmdTextBox_sf2.Text = _xmlUserCmd.InnerText;
                        }
                        else
                        {
                            RecverUserCmdTextBox_sf2.Text = "";
                        }
                    }
                    break;
                case ("3"):
                    {
                        XmlElement _xmlUserName = (XmlElement)_xmlConfig.SelectSingleNode("Config/RemoteCfg/RecverUserName");
                        XmlElement _xmlUserCmd = (XmlElement)_xmlConfig.SelectSingleNode("Config/RemoteCfg/RecverUserCmd");
                        SafeModeComboBox.Text = "SafeMode3";
                        if (_xmlUserName.InnerText != "0")
                        {
                            RecverUserNameTextBox_sf3.Text = _xmlUserName.InnerText;
                        }
                        else
                        {
                            RecverUserNameTextBox_sf3.Text = "";
                        }
                        if (_xmlUserCmd.InnerText != "0")
                        {
                            RecverUserCmdTextBox_sf3.Text = _xmlUserCmd.InnerText;
                        }
                        else
                        {
                            RecverUserCmdTextBox_sf3.Text = "";
                        }
                    }
                    break;
               // Any other level leaves the combo and all mode fields unchanged.
               default:
                    break;
            }
            //用户名表
            XmlNodeList list = ((XmlElement)_xmlConfig.SelectSingleNode("Config/RemoteCfg/AvailableUserName")).ChildNodes;
            // The grid is rebuilt from scratch. Entries equal to 0 are skipped, so empty slots in
            // the XML list create no rows and the remaining names move up.
            UserNameListDataGridView.Rows.Clear();
            foreach (XmlNode node in list)
            {
                // Every child of AvailableUserName is cast to XmlElement, so a comment or text
                // node there makes the cast throw and fails the read.
                if (((XmlElement)node).InnerText != "0")
                {
                    int n = UserNameListDataGridView.Rows.Add();
                    UserNameListDataGridView.Rows[n].Cells[0].Value = ((XmlElement)node).InnerText;
                }
            }
        }

        #endregion

        //控件->XML
        #region

        //工作模式
        void WorkModeToXML(ref XmlDocument _xmlConfig)
        {
            // If neither radio button is checked, the template's WorkMode value is left as loaded.
            if (RJ45WAN_RBtn.Checked)
            {
                ((XmlElement)_xmlConfig.SelectSingleNode("Config/ABoxInfo/WorkMode")).InnerText = "LLWAP";
            }
            else
            {
                if (Wireless_RBtn.Checked)
                {
                    ((XmlElement)_xmlConfig.SelectSingleNode("Config/ABoxInfo/WorkMode")).InnerText = "LLLSta";
                }
            }
        }

        //接口设置
        void InterfaceInfoToXML(ref XmlDocument _xmlConfig)
        {
            //LAN
            if ((LAN_DHCPComboBox.Text != "TRUE") && (LAN_DHCPComboBox.Text != "FALSE"))
            {
                // The combo is editable, so typed text other than TRUE or FALSE is rejected here,
                // before any LAN node changes.
                throw new Exception("InterfaceInfoToXML：Control have default value <LAN-DHCP> ");
            }
            // The LAN address and mask are required in every mode. An empty result from
            // OutPutStrIPorMask counts as missing.
            if (LAN_IpTextBox.OutPutStrIPorMask() == "")
            {
                throw new Exception("Interface<LAN>：Ip should not be nul.");
            }
            if (LAN_MaskTextBox.OutPutStrIPorMask() == "")
            {
                throw new Exception("Interface<LAN>：Mask should not be nul.");
            }

            ((XmlElement)_xmlConfig.SelectSingleNode("Config/ABoxInfo/InterfaceInfo/LAN/IfDHCP")).InnerText = LAN_DHCPComboBox.Text;
            ((XmlElement)_xmlConfig.SelectSingleNode("Config/ABoxInfo/InterfaceInfo/LAN/IP")).InnerText = LAN_IpTextBox.OutPutStrIPorMask();
            ((XmlElement)_xmlConfig.SelectSingleNode("Config/ABoxInfo/InterfaceInfo/LAN/Mask")).InnerText = LAN_MaskTextBox.OutPutStrIPorMask();
       
            //WAN
            if((WAN_DHCPComboBox.Text != "DHCP")&&(WAN_DHCPComboBox.Text != "Static"))
            {
                throw new Exception("InterfaceInfoToXML：Control have default value <WAN-DHCP>");
            }
            // The WAN protocol accepts DHCP or Static, and only Static requires IP, mask and
            // gateway. Under DHCP the three nodes are still written, with whatever the boxes hold
            // after the handler or a read.
            if (WAN_DHCPComboBox.Text == "Static")
            {
                if (WAN_IpTextBox.OutPutStrIPorMask() == "")
                {
                    throw new Exception("Interface<WAN>：Ip should not be nul under static mode.");
                }
                if (WAN_MaskTextBox.OutPutStrIPorMask() == "")
                {
                    throw new Exception("Interface<WAN>：Mask should not be nul under static mode.");
                }
                if (WAN_GateTextBox.OutPutStrIPorMask() == "")
                {
                    throw new Exception("Interface<WAN>：Gate should not be nul under static mode.");
                }
            }
            ((XmlElement)_xmlConfig.SelectSingleNode("Config/ABoxInfo/InterfaceInfo/WAN/IfDHCP")).InnerText = WAN_DHCPComboBox.Text;
            ((XmlElement)_xmlConfig.SelectSingleNode("Config/ABoxInfo/InterfaceInfo/WAN/IP")).InnerText = WAN_IpTextBox.OutPutStrIPorMask();
            ((XmlElement)_xmlConfig.SelectSingleNode("Config/ABoxInfo/InterfaceInfo/WAN/Mask")).InnerText = WAN_MaskTextBox.OutPutStrIPorMask();
            ((XmlElement)_xmlConfig.SelectSingleNode("Config/ABoxInfo/InterfaceInfo/WAN/Gate")).InnerText = WAN_GateTextBox.OutPutStrIPorMask();
        }

        //无线
        void WirelessToXML(ref XmlDocument _xmlConfig)
        {
            // Enable is stored as the text TRUE or FALSE, which is the form WirelessToControl
            // compares against. Mode is copied from WirelessModeLabel, so it follows the last
            // work-mode selection or read.
            if (WirelessEnableCB.Checked)
            {
                ((XmlElement)_xmlConfig.SelectSingleNode("Config/ABoxInfo/Wireless/Enable")).InnerText = "TRUE";
            }
            else
            {
                ((XmlElement)_xmlConfig.SelectSingleNode("Config/ABoxInfo/Wireless/Enable")).InnerText = "FALSE";
            }
            ((XmlElement)_xmlConfig.SelectSingleNode("Config/ABoxInfo/Wireless/Mode")).InnerText = WirelessModeLabel.Text;

            //AP配置信息
            ((XmlElement)_xmlConfig.SelectSingleNode("Config/ABoxInfo/Wireless/APInfo/ESSID")).InnerText = APESSIDTextBox.Text;
            ((XmlElement)_xmlConfig.SelectSingleNode("Config/ABoxInfo/Wireless/APInfo/Password")).InnerText = APPasswordTextBox.Text;

            //STA配置信息
            ((XmlElement)_xmlConfig.SelectSingleNode("Config/ABoxInfo/Wireless/STAInfo/Channel")).InnerText = StaChannelComboBox.Text;
            ((XmlElement)_xmlConfig.SelectSingleNode("Config/ABoxInfo/Wireless/STAInfo/Encryption")).InnerText = StaEncryptionComboBox.Text;
            ((XmlElement)_xmlConfig.SelectSingleNode("Config/ABoxInfo/Wireless/STAInfo/ESSID")).InnerText = StaESSIDTextBox.Text;
            ((XmlElement)_xmlConfig.SelectSingleNode("Config/ABoxInfo/Wireless/STAInfo/Password")).InnerText = StaPasswordTextBox.Text;
        }

        //FRP配置信息
        private void FRPToXML(ref XmlDocument _xmlConfig)
        {
            // FRP has no checkbox of its own; it is enabled whenever VPN or the virtual serial
            // port is enabled. Example: VPN off and serial on gives TRUE, and both off gives
            // FALSE.
            if (IfVPNCheckBox.Checked || IfVirtualSerialPortCheckBox.Checked)
            {
                ((XmlElement)_xmlConfig.SelectSingleNode("Config/ABoxInfo/FRP/Enable")).InnerText = "TRUE";
            }
            else
            {
                ((XmlElement)_xmlConfig.SelectSingleNode("Config/ABoxInfo/FRP/Enable")).InnerText = "FALSE";
            }
            ((XmlElement)_xmlConfig.SelectSingleNode("Config/ABoxInfo/FRP/ServerIP")).InnerText = FrpServerIpTextBox.OutPutStrIPorMask();
            ((XmlElement)_xmlConfig.SelectSingleNode("Config/ABoxInfo/FRP/ServerName")).InnerText = FrpServerDNStextBox.Text;
            ((XmlElement)_xmlConfig.SelectSingleNode("Config/ABoxInfo/FRP/Token")).InnerText = FrpServerCMDTextBox.Text;
            ((XmlElement)_xmlConfig.SelectSingleNode("Config/ABoxInfo/FRP/DevicePassword")).InnerText = PasswordTextBox.Text;
        }

        //虚拟串口
        private void VirtualSerialToXML(ref XmlDocument _xmlConfig)
        {
            // The serial parameters are written as combo text without validation, so typed values
            // go to the device unchanged.
            if (IfVirtualSerialPortCheckBox.Checked)
            {
                ((XmlElement)_xmlConfig.SelectSingleNode("Config/ABoxInfo/VirtualSerial/Enable")).InnerText = "TRUE";
            }
            else
            {
                ((XmlElement)_xmlConfig.SelectSingleNode("Config/ABoxInfo/VirtualSerial/Enable")).InnerText = "FALSE";
            }
            ((XmlElement)_xmlConfig.SelectSingleNode("Config/ABoxInfo/VirtualSerial/SerialNo")).InnerText = SerialNoComboBox.Text;
            ((XmlElement)_xmlConfig.SelectSingleNode("Config/ABoxInfo/VirtualSerial/BaudRate")).InnerText = BaudRateComboBox.Text;
            ((XmlElement)_xmlConfig.SelectSingleNode("Config/ABoxInfo/VirtualSerial/DataBit")).InnerText = DataBitComboBox.Text;
            ((XmlElement)_xmlConfig.SelectSingleNode("Config/ABoxInfo/VirtualSerial/CheckBit")).InnerText = CheckBitComboBox.Text;
            ((XmlElement)_xmlConfig.SelectSingleNode("Config/ABoxInfo/VirtualSerial/StopBit")).InnerText = StopBitComboBox.Text;
        }

        //VPN
        private void VPNToXML(ref XmlDocument _xmlConfig)
        {
            // The enable flag follows IfVPNCheckBox. The addresses use the dotted-string output of
            // the IP boxes, unlike DispatchServerIP in XNetToXML.
            if (IfVPNCheckBox.Checked)
            {
                ((XmlElement)_xmlConfig.SelectSingleNode("Config/ABoxInfo/VPN/Enable")).InnerText = "TRUE";
            }
            else
            {
                ((XmlElement)_xmlConfig.SelectSingleNode("Config/ABoxInfo/VPN/Enable")).InnerText = "FALSE";
            }
            ((XmlElement)_xmlConfig.SelectSingleNode("Config/ABoxInfo/VPN/VPNGate")).InnerText = VPNGateIpTextBox.OutPutStrIPorMask();
            ((XmlElement)_xmlConfig.SelectSingleNode("Config/ABoxInfo/VPN/VPNMask")).InnerText = VPNMaskIpTextBox.OutPutStrIPorMask();
            ((XmlElement)_xmlConfig.SelectSingleNode("Config/ABoxInfo/VPN/StartIp")).InnerText = StartIpIpTextBox.OutPutStrIPorMask();
            ((XmlElement)_xmlConfig.SelectSingleNode("Config/ABoxInfo/VPN/EndIp")).InnerText = EndIpIpTextBox.OutPutStrIPorMask();
        }

        //XNet配置参数
        private void XNetToXML(ref XmlDocument _xmlConfig)
        {
            //远程通信口
            byte Com_No;
            // This is the inverse of XNetToControl: the spinner value (9 or 10) minus one gives 8
            // or 9, and the remote flag adds bit 0x80. Example: 9 with remote on gives 8 | 0x80 =
            // 136, and 10 with remote off gives 9.
            Com_No = (byte)(InternetComUpDown.Value - 1);
            if(IfRemoteCheckBox.Checked)
            {
                Com_No |= 0x80;
            }
            ((XmlElement)_xmlConfig.SelectSingleNode("Config/RemoteCfg/COM_No")).InnerText = Com_No.ToString();

            //dispatch服务器
            ((XmlElement)_xmlConfig.SelectSingleNode("Config/RemoteCfg/DispatchServerIP")).InnerText = Convert.ToString(dispatchIpTextBox.OutPutUInt32IPorMask());;
            // The dispatch IP above goes out as the decimal text of OutPutUInt32IPorMask. A blank
            // name is stored as the literal 0, which XNetToControl turns back into an empty box.
            if (dphDNStextBox.Text.Length == 0)
            {
                ((XmlElement)_xmlConfig.SelectSingleNode("Config/RemoteCfg/DispatchServerName")).InnerText = "0";
            }
            else
            {
                ((XmlElement)_xmlConfig.SelectSingleNode("Config/RemoteCfg/DispatchServerName")).InnerText = dphDNStextBox.Text;
            }

            //安全模式
            switch (SafeModeComboBox.Text)
            {
                // Only the selected mode's fields are written. SafeMode1 stores the password, as 0
                // when blank, and level 1, while RecverUserName and RecverUserCmd keep their
                // template values.
                case "SafeMode1":
                    {
                        if (Sf1PasswordTextBox.Text.Length == 0)
                        {
                            ((XmlElement)_xmlConfig.SelectSingleNode("Config/RemoteCfg/Password")).InnerText = "0";
                        }
                        else
                        {
                            ((XmlElement)_xmlConfig.SelectSingleNode("Config/RemoteCfg/Password")).InnerText = Sf1PasswordTextBox.Text;
                        }
                        ((XmlElement)_xmlConfig.SelectSingleNode("Config/RemoteCfg/SecurityLevel")).InnerText = "1";
                    }
                    break;
                case "SafeMode2":
                    {
                        ((XmlElement)_xmlConfig.SelectSingleNode("Config/RemoteCfg/SecurityLevel")).InnerText = "2";
                        // Modes 2 and 3 write the same two nodes, each from its own group's boxes,
                        // again with 0 for blanks. The Password node keeps its template value.
                        if (RecverUserNameTextBox_sf2.Text.Length == 0)
                        {
                            ((XmlElement)_xmlConfig.SelectSingleNode("Config/RemoteCfg/RecverUserName")).InnerText = "0";
                        }
                        else
                        {
                            ((XmlElement)_xmlConfig.SelectSingleNode("Config/RemoteCfg/RecverUserName")).InnerText = RecverUserNameTextBox_sf2.Text;
                        }
                        if (RecverUserCmdTextBox_sf2.Text.Length == 0)
                        {
                            ((XmlElement)_xmlConfig.SelectSingleNode("Config/RemoteCfg/RecverUserCmd")).InnerText = "0";
                        }
                        else
                        {
                            ((XmlElement)_xmlConfig.SelectSingleNode("Config/RemoteCfg/RecverUserCmd")).InnerText = RecverUserCmdTextBox_sf2.Text;
                        }
                    }
                    break;
                // Works the same as mode 2, with level 3 and the mode III boxes.
                case "SafeMode3":
                    {
                        ((XmlElement)_xmlConfig.SelectSingleNode("Config/RemoteCfg/SecurityLevel")).InnerText = "3";
                        if (RecverUserNameTextBox_sf3.Text.Length == 0)
                        {
                            ((XmlElement)_xmlConfig.SelectSingleNode("Config/RemoteCfg/RecverUserName")).InnerText = "0";
                        }
                        else
                        {
                            ((XmlElement)_xmlConfig.SelectSingleNode("Config/RemoteCfg/RecverUserName")).InnerText = RecverUserNameTextBox_sf3.Text;
                        }
                        if (RecverUserCmdTextBox_sf3.Text.Length == 0)
                        {
                            ((XmlElement)_xmlConfig.SelectSingleNode("Config/RemoteCfg/RecverUserCmd")).InnerText = "0";
                        }
                        else
                        {
                            ((XmlElement)_xmlConfig.SelectSingleNode("Config/RemoteCfg/RecverUserCmd")).InnerText = RecverUserCmdTextBox_sf3.Text;
                        }
                    }
                    break;
                // Default, or any typed text, writes no security node at all. SecurityLevel and
                // its fields stay as they are in the template file.
                default:
                    break;
            }

            //用户名表
            int rowIndex = 0;
            // The template's AvailableUserName children are fixed slots. The loop walks the slots,
            // not the grid, filling each slot from the grid row at the same index. Example: with
            // three rows and eight slots, slots 0 to 2 get the names and slots 3 to 7 get 0. Grid
            // rows beyond the slot count are not written.
            XmlNodeList list = ((XmlElement)_xmlConfig.SelectSingleNode("Config/RemoteCfg/AvailableUserName")).ChildNodes;
            foreach (XmlNode node in list)
            {
                if (rowIndex < UserNameListDataGridView.Rows.Count)
                {
                    // A row added by addUserBtn_Sf2_Click and never edited has a null cell value.
                    // It is stored as 0 and skipped on the next read.
                    if (UserNameListDataGridView.Rows[rowIndex].Cells[0].Value == null)
                    {
                        ((XmlElement)node).InnerText = "0";
                    }
                    else
                    {
                        ((XmlElement)node).InnerText = UserNameListDataGridView.Rows[rowIndex].Cells[0].Value.ToString();
                    }
                }
                else
                {
                    ((XmlElement)node).InnerText = "0";
                }
                rowIndex++;
            }
        }

        #endregion
        

        //选择安全模式Combobox：调整界面，显示哪种安全模式需要的控件
        private void SafeModeComboBox_TextChanged(object sender, EventArgs e)
        {
            // Shows the controls each mode uses. Mode 1 shows only the password group; modes 2 and
            // 3 show the user-name grid and its label plus their own group; Default shows the same
            // set as mode 1. Text that matches no case leaves the panel as it was.
            switch (SafeModeComboBox.Text)
            {
                case "SafeMode1":
                    UserNameListDataGridView.Hide();
                    label42.Hide();
                    groupBox4.Hide();
                    groupBox3.Hide();
                    groupBox2.Show();
                    break;
                case "SafeMode2":
                    UserNameListDataGridView.Show();
                    label42.Show();
                    groupBox4.Hide();
                    groupBox3.Show();
                    groupBox2.Hide();
                    break;
                case "SafeMode3":
                    UserNameListDataGridView.Show();
                    label42.Show();
                    groupBox4.Show();
                    groupBox3.Hide();
                    groupBox2.Hide();
                    break;
                case "Default":
                    UserNameListDataGridView.Hide();
                    label42.Hide();
                    groupBox4.Hide();
                    groupBox3.Hide();
                    groupBox2.Show();
                    break;
            }
        }

        //安全模式2：添加用户名按钮，添加一行用户名表
        private void addUserBtn_Sf2_Click(object sender, EventArgs e)
        {
            // Button clicks cannot take the grid past eight rows. AllowUserToAddRows is false, so
            // rows otherwise come only from XNetToControl, which does not apply this limit.
            if (UserNameListDataGridView.Rows.Count < 8)
            {
                UserNameListDataGridView.Rows.Add();
            }
            else
            {
                MessageBox.Show("UserNames should be no more than 8!");
            }
        }

        // 安全模式2：删除用户名按钮，删除选中的行
        private void delUserBtn_sf2_Click(object sender, EventArgs e)
        {
            // Removes each selected row. A row with only some cells selected is not in
            // SelectedRows, so it stays.
            foreach (DataGridViewRow row in UserNameListDataGridView.SelectedRows)
            {
                UserNameListDataGridView.Rows.Remove(row);
            }
        }

        //XNet配置的一键设置按钮
        private void OneClickSetBtn_Click(object sender, EventArgs e)
        {
            // Fills the XNet panel with fixed values: port 9 with remote on, which XNetToXML
            // stores as 136; SafeMode1; a fixed dispatch name; and the password returned by
            // ETH_Cfg_Form.RandomPassword with argument 8. Nothing is sent until Write is pressed.
            InternetComUpDown.Value = 9;
            IfRemoteCheckBox.Checked = true;
            SafeModeComboBox.Text = "SafeMode1";
            dphDNStextBox.Text = "www.dispatch-server.example";
            Sf1PasswordTextBox.Text = ETH_Cfg_Form.RandomPassword(8);
        }

        // 发送配置命令
        private void SendABoxConfigCmd(string _cmd)
        {
            // Builds a separate document whose root, ABoxCmd, holds only the command word, after
            // an XML declaration and a fixed comment node. It goes over the same WriteConfig
            // channel, with the same arguments, as the configuration.
            XmlDocument _xmlConfig = new XmlDocument();
            XmlDeclaration _xmlDecl = _xmlConfig.CreateXmlDeclaration("1.0", "us-ascii", null);
            _xmlConfig.AppendChild(_xmlDecl);
            XmlComment _xmlComment = _xmlConfig.CreateComment(" edited with XMLSpy v2011 (http://www.altova.com) by jdoe (peltaro) ");
            _xmlConfig.AppendChild(_xmlComment);
            XmlElement _xmlBase = _xmlConfig.CreateElement("ABoxCmd");
            _xmlConfig.AppendChild(_xmlBase);
            _xmlBase.InnerText = _cmd;

            // The text is encoded twice with Encoding.Default, once for the bytes and once for the
            // length, so both describe the same serialization. As in WriteBtn_Click, only a return
            // value of 1 counts as failure.
            int state = SendCMD_RecvReply.instance.WriteConfig(6, 0, Encoding.Default.GetBytes(_xmlConfig.InnerXml), Encoding.Default.GetBytes(_xmlConfig.InnerXml).Length);
            if ( state == 1)
            {
                MessageBox.Show("Failed");
                return;
            }
            else
            {
                MessageBox.Show("Success!");
            }
        }

        // 配置使能按钮
        private void EnableConfigButton_Click(object sender, EventArgs e)
        {
            // Sends the command word ConfigEnable through SendABoxConfigCmd. It carries none of
            // the form's settings; those go only through WriteBtn_Click.
            SendABoxConfigCmd("ConfigEnable");
        }

        // ABox初始化按钮
        private void ABoxInitButton_Click(object sender, EventArgs e)
        {
            // Sends the command word ABoxInitial the same way. The message is sent without first
            // asking the user to confirm it.
            SendABoxConfigCmd("ABoxInitial");
        }

        //选择WAN协议：两种模式的界面如下；
        private void WAN_DHCPComboBox_TextChanged(object sender, EventArgs e)
        {
            // Under DHCP the three WAN boxes are disabled and reset to 0 through
            // InPutUInt32IPorMask. InterfaceInfoToXML does not check them in this mode.
            if (WAN_DHCPComboBox.Text == "DHCP")
            {
                WAN_IpTextBox.Enabled = false;
                WAN_MaskTextBox.Enabled = false;
                WAN_GateTextBox.Enabled = false;
                WAN_IpTextBox.InPutUInt32IPorMask(0);
                WAN_MaskTextBox.InPutUInt32IPorMask(0);
                WAN_GateTextBox.InPutUInt32IPorMask(0);
            }
            else
            {
                // Static re-enables the boxes with whatever they currently contain. Any other
                // typed text changes nothing, and InterfaceInfoToXML rejects it on write.
                if(WAN_DHCPComboBox.Text == "Static")
                    {
                        WAN_IpTextBox.Enabled = true;
                        WAN_MaskTextBox.Enabled = true;
                        WAN_GateTextBox.Enabled = true;
                    }
            }
        }
    }
}
