using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CommuCfgTool;
using ObteLio;
using Xunit;

namespace PeltaRo.Tests
{
    /// <summary>Ends the service programs that the tool started in this run (children of this process, by id).</summary>
    public sealed class ToolServices : IDisposable
    {
        public void Dispose()
        {
            // Under Mono the service's process name is the runtime's, so its command line is read.
            string self = System.Diagnostics.Process.GetCurrentProcess().Id.ToString();
            foreach (var dir in Directory.GetDirectories("/proc"))
            {
                try
                {
                    string stat = File.ReadAllText(dir + "/stat");
                    if (stat.Substring(stat.LastIndexOf(')') + 2).Split(' ')[1] == self && File.ReadAllText(dir + "/cmdline").Contains("X_Net_Windows"))
                        System.Diagnostics.Process.GetProcessById(int.Parse(Path.GetFileName(dir))).Kill();
                }
                catch (Exception) { } // no process, or ended already
            }
        }
    }

    public class ObteLioTests : IClassFixture<ToolServices>
    {
        static readonly string PublicDir = Path.Combine(Path.GetTempPath(), "obtelio-public-" + System.Diagnostics.Process.GetCurrentProcess().Id);
        static string XNetDir { get { return Path.Combine(PublicDir, "Documents", "PELTARO", "XNET"); } }

        /// <summary>
        /// Starts the tool's main window once, as ObteLio.exe does: Config.ini (%ProgramData%, /usr/share
        /// under Mono) names the X-Net service stand-in, which the window starts and connects to; no
        /// stand-in runs in this process.
        /// </summary>
        static FormMain Main()
        {
            XNetService.XNetServer.Stop();
            Environment.SetEnvironmentVariable("PUBLIC", PublicDir);
            Directory.CreateDirectory(XNetDir);
            string ini = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "PELTARO", "XNET");
            Directory.CreateDirectory(ini);
            string exe = typeof(XNetService.XNetServer).Assembly.Location;
            File.WriteAllText(Path.Combine(ini, "Config.ini"), "[common]\nserverPath=" + Path.GetDirectoryName(exe) + "\nserverName=" + Path.GetFileName(exe) + "\n");
            return FormMain.Instance;
        }

        static void Found()
        {
            Main();
            Assert.Equal(0, Modal(() => SendCMD_RecvReply.instance.FindDevice(1, 3, 1, 1, false, null)));
        }

        static readonly System.Collections.Generic.List<string> Shown = new System.Collections.Generic.List<string>();

        /// <summary>Runs f while closing the message boxes its path shows (their texts go to Shown).</summary>
        static T Modal<T>(Func<T> f)
        {
            using (var t = new Timer { Interval = 50 })
            {
                t.Tick += (s, e) =>
                {
                    foreach (var box in Application.OpenForms.Cast<Form>().Where(x => x.GetType().DeclaringType == typeof(MessageBox)).ToList())
                    {
                        Shown.Add(box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(box) as string);
                        box.Close();
                    }
                };
                t.Start();
                return f();
            }
        }

        static void Call(object target, string method, EventArgs e = null)
        {
            target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, new object[] { null, e ?? EventArgs.Empty });
        }

        static T Find<T>(Control c, string name) where T : Control
        {
            return (T)c.Controls.Find(name, true).Single();
        }

        /// <summary>The named controls are shown inside the form's client area and none lies over another (the .resx lays them out).</summary>
        static void LaidOut(Form f, params string[] names)
        {
            var boxes = names.Select(n =>
            {
                var c = Find<Control>(f, n);
                Assert.True(c.Visible, n);
                var r = c.Bounds;
                for (var p = c.Parent; p != f; p = p.Parent) r.Offset(p.Location);
                Assert.True(f.ClientRectangle.Contains(r), n + " " + r);
                return r;
            }).ToList();
            for (int i = 0; i < boxes.Count; i++)
                for (int j = i + 1; j < boxes.Count; j++)
                    Assert.False(boxes[i].IntersectsWith(boxes[j]), names[i] + " over " + names[j]);
        }

        static byte[] Block(byte type, byte com, int len)
        {
            var r = SendCMD_RecvReply.instance.ReadConfig(type, com);
            Assert.Equal(0, r[0]);
            return r.Skip(1).Take(len).ToArray();
        }

        [Fact]
        public void MainWindowStartsTheServiceAndConnects()
        {
            var main = Main();
            main.Show();
            var menu = main.Controls.OfType<MenuStrip>().Single();
            Assert.Contains(menu.Items.Cast<ToolStripItem>(), i => i.Text == "配置");
            Found();
            Assert.False(XNetService.XNetServer.IsActive);
            Assert.Equal(global_Object.E_EthDevType.EthPLC, global_Object.EthDevType);
            Assert.Equal(1, global_Object.ComNo);
        }

        [Fact]
        public void FindDeviceFormsFindThroughTheService()
        {
            Main();
            global_Object.CfgChannel = global_Object.FindDeviceMethod.UseXNet;
            using (var f = new Form_ChooseComport())
            {
                f.comboCom.SelectedIndex = 2;
                f.comboType.SelectedIndex = 2;
                Assert.Equal(0, f.Find());
            }
            Assert.Equal(global_Object.E_EthDevType.WBOX, global_Object.EthDevType);
            Assert.Equal(3, global_Object.ComNo);
            Assert.False(ModBusCfg.UseModBus);
            using (var f = new Form_InputIP())
            {
                f.txtId.Text = "01 02 03 04 05 06 07 08 09 0A";
                Assert.Equal(0, f.Find());
            }
            Assert.NotEqual(0, SendCMD_RecvReply.Net);
            SendCMD_RecvReply.instance.DelCOMPort();
            Assert.Equal(250, global_Object.ComNo);
        }

        [Fact]
        public void ConfigBlocksAreWrittenAndReadBack()
        {
            Main();
            SendCMD_RecvReply.Net = 0;
            Shown.Clear();
            Assert.Equal(1, Modal(() => SendCMD_RecvReply.instance.ReadConfig(2, 0))[0]);
            Assert.Equal(1, Modal(() => SendCMD_RecvReply.instance.WriteConfig(2, 0, new byte[] { 7 }, 1)));
            Assert.Equal(new[] { "Please find device first! \n", "Please find device first! \n" }, Shown);

            Found();
            Assert.Equal(0, SendCMD_RecvReply.instance.WriteConfig(2, 0, new byte[] { 7, 8, 9 }, 3));
            Assert.Equal(new byte[] { 7, 8, 9, 0 }, Block(2, 0, 4));
            Assert.Equal(0, SendCMD_RecvReply.instance.WriteConfig(1, 4, new byte[] { 1 }, 1));
            Assert.Equal(1, Block(1, 4, 1)[0]);
            Assert.NotEqual(1, Block(1, 5, 1)[0]);
        }

        [Fact]
        public void ComDialogEncodesModbusAndXNetSettings()
        {
            Found();
            using (var f = new Form_COMCFG())
            {
                f.comboCom.SelectedIndex = 1;
                f.rdoModbus.Checked = true;
                f.numStation.Value = 3;
                f.comboBaud.Text = "9600";
                Assert.Equal(0, f.Write());
                Assert.Equal(new byte[] { 2, 3, 0, 6, 0x13, 3, 3, 0xE8, 3 }, Block(1, 2, 9));

                f.rdoModbus.Checked = false;
                f.numStation.Value = 7;
                f.comboBaud.Text = "115200";
                Assert.Equal(0, f.Write());
                Assert.Equal(new byte[] { 1, 0, 1, 0, 7, 2, 11, 0, 100, 16 }, Block(1, 2, 10));
            }
        }

        [Fact]
        public void EthernetScreenLoadsAndWritesTheDeviceBlocks()
        {
            Found();
            var block = new byte[266];
            block[1] = 0;                                     // DHCP
            new byte[] { 1, 2, 3, 4, 5, 6 }.CopyTo(block, 39); // MAC
            Assert.Equal(0, SendCMD_RecvReply.instance.WriteConfig(1, 8, block, block.Length));
            using (var f = new ETH_Cfg_Form())
            {
                Modal(() => { f.Show(); return 0; });
                Assert.True(Find<RadioButton>(f, "dhcpRadioButtom").Checked);
                LaidOut(f, "EthComUpDown", "dhcpRadioButtom", "staticRadioButton", "ipTextBox", "maskTextBox", "gateTextBox", "readButton", "writeButton");
                Assert.Equal(new byte[] { 1, 2, 3, 4, 5, 6 }, Find<ObteLio.控件.MacTextBox.MacTextBox>(f, "macTextBox").OutPutByteMacAddress());

                Find<ObteLio.控件.MacTextBox.MacTextBox>(f, "macTextBox").InPutByteMacAddress(new byte[] { 9, 8, 7, 6, 5, 4 });
                Find<RadioButton>(f, "staticRadioButton").Checked = true;
                Find<ObteLio.控件.IPTextBox.IPTextBox>(f, "ipTextBox").InPutByteIPorMask(new byte[] { 192, 168, 1, 50 });
                Modal(() => { Call(f, "writeButton_Click"); return 0; });
            }
            var written = Block(1, 8, 45);
            Assert.Equal((3, 5), (written[0], written[38]));
            Assert.Equal(new byte[] { 192, 168, 1, 50 }, written.Skip(1).Take(4).ToArray());
            Assert.Equal(new byte[] { 9, 8, 7, 6, 5, 4 }, written.Skip(39).ToArray());
            // The static address comes back as written.
            using (var f = new ETH_Cfg_Form())
            {
                Modal(() => { f.Show(); return 0; });
                Assert.True(Find<RadioButton>(f, "staticRadioButton").Checked);
                Assert.Equal("192.168.1.50", Find<ObteLio.控件.IPTextBox.IPTextBox>(f, "ipTextBox").OutPutStrIPorMask());
            }
        }

        [Fact]
        public void BoxRouteTableReadsAndWritesRouteSlots()
        {
            Found();
            var block = new byte[266];
            block[0] = 3;
            new byte[] { 0x80, 0, 0, 9 }.CopyTo(block, 1);
            new byte[] { 0x34, 0x12, 2, 1, 0 }.CopyTo(block, 103);
            Assert.Equal(0, SendCMD_RecvReply.instance.WriteConfig(1, 6, block, block.Length));
            using (var f = new Form_Box_Cfg())
            {
                f.Show();
                Modal(() => { Call(f, "ReadButton_Click"); return 0; });
                Assert.Equal("32768", Find<TextBox>(f, "XNetNettextBox").Text);
                Assert.Equal(9, Find<NumericUpDown>(f, "XNetIDUpDown").Value);
                var grid = Find<DataGridView>(f, "dataGridView");
                Assert.Equal(("4660", "2", "1"), ((string)grid.Rows[0].Cells["Net"].Value, (string)grid.Rows[0].Cells["COM_No"].Value, (string)grid.Rows[0].Cells["Gateway"].Value));

                SendCMD_RecvReply.instance.WriteConfig(1, 6, new byte[266], 266);
                Modal(() => { Call(f, "WriteButton_Click"); return 0; });
            }
            var written = Block(1, 6, 108);
            Assert.Equal(new byte[] { 3, 0x80, 0, 0, 9 }, written.Take(5).ToArray());
            Assert.Equal(new byte[] { 0x34, 0x12, 2, 1, 0 }, written.Skip(103).ToArray());
        }

        [Fact]
        public void BoxStationNumberAbove100IsRead()
        {
            Found();
            var block = new byte[266];
            new byte[] { 3, 0x80, 0, 0x01, 0x2C }.CopyTo(block, 0);
            Assert.Equal(0, SendCMD_RecvReply.instance.WriteConfig(1, 6, block, block.Length));
            using (var f = new Form_Box_Cfg())
            {
                f.Show();
                Modal(() => { Call(f, "ReadButton_Click"); return 0; });
                Assert.Equal(300, Find<NumericUpDown>(f, "XNetIDUpDown").Value);
            }
        }

        [Fact]
        public void CommunicationRequestsConfirmWritesAndCancelReloads()
        {
            Found();
            var words = new ushort[408];
            words[0] = 1; words[1] = 1; words[5] = 10;
            new ushort[] { 100, 1, 2, 3, 4, 5, 6, 7 }.CopyTo(words, 8);
            var bytes = new byte[916];
            for (int i = 0; i < 408; i++) { bytes[2 * i] = (byte)words[i]; bytes[2 * i + 1] = (byte)(words[i] >> 8); }
            Assert.Equal(0, SendCMD_RecvReply.instance.WriteConfig(3, 0, bytes, bytes.Length));
            using (var f = new Form_Req())
            {
                f.Show();
                Call(f, "Btn_Cancel_Click");
                var tree = Find<TreeView>(f, "TreeV_Req");
                Assert.Single(tree.Nodes[0].Nodes.Cast<TreeNode>());
                Assert.Equal("10", Find<TextBox>(f, "textBoxTime").Text);

                SendCMD_RecvReply.instance.WriteConfig(3, 0, new byte[916], 916);
                Call(f, "Btn_Confirm_Click");
            }
            Assert.Equal(bytes.Take(32).ToArray(), Block(3, 0, 32));
        }

        [Fact]
        public void CommunicationRequestsAreNotWrittenWhenTheCycleTimeIsNotANumber()
        {
            Found();
            var bytes = new byte[916];
            bytes[0] = 1; bytes[2] = 1; bytes[10] = 10; bytes[16] = 100; bytes[30] = 7;
            Assert.Equal(0, SendCMD_RecvReply.instance.WriteConfig(3, 0, bytes, bytes.Length));
            using (var f = new Form_Req())
            {
                f.Show();
                Call(f, "Btn_Cancel_Click");
                Find<TextBox>(f, "textBoxTime").Text = "";
                Shown.Clear();
                Modal(() => { Call(f, "Btn_Confirm_Click"); return 0; });
                Assert.Equal(new[] { "通信请求配置输入错误" }, Shown);
            }
            Assert.Equal(bytes.Take(32).ToArray(), Block(3, 0, 32));
        }

        [Fact]
        public void CommunicationRequestGridShowsOnlyTheCategoryShown()
        {
            Found();
            var bytes = new byte[916];
            bytes[0] = 2; bytes[2] = 1; bytes[4] = 1; bytes[10] = 10; bytes[16] = 100; bytes[30] = 7; bytes[32] = 200; bytes[46] = 9;
            Assert.Equal(0, SendCMD_RecvReply.instance.WriteConfig(3, 0, bytes, bytes.Length));
            using (var f = new Form_Req())
            {
                f.Show();
                Call(f, "Btn_Cancel_Click");
                var tree = Find<TreeView>(f, "TreeV_Req");
                var grid = Find<DataGridView>(f, "DG_Req");
                Action<TreeNode> click = n =>
                {
                    tree.SelectedNode = n;
                    Call(f, "TreeV_Req_NodeMouseClick", new TreeNodeMouseClickEventArgs(n, MouseButtons.Left, 1, 0, 0));
                };
                tree.SelectedNode = tree.Nodes[0].Nodes[0];
                Call(f, "Btn_Del_Click");
                Assert.Equal(0, grid.RowCount);
                // Edits of the shown row go to the selected node, which must be that row's request.
                click(tree.Nodes[1]);
                Assert.Equal(("200", tree.Nodes[1].Nodes[0]), (grid[0, 0].Value.ToString(), tree.SelectedNode));
                click(tree.Nodes[2]);
                Assert.Equal(0, grid.RowCount);
            }
        }

        [Fact]
        public void CommunicationRequestsStopAtTheFiftyThatFitTheDeviceImage()
        {
            Found();
            using (var f = new Form_Req())
            {
                f.Show();
                var tree = Find<TreeView>(f, "TreeV_Req");
                tree.SelectedNode = tree.Nodes[1];
                Shown.Clear();
                Modal(() => { for (int i = 0; i < 51; i++) Call(f, "Btn_Add_Click"); return 0; });
                Assert.Equal(50, tree.Nodes.Cast<TreeNode>().Sum(n => n.Nodes.Count));
                Assert.Equal(new[] { "总数不能超过50" }, Shown);
            }
        }

        [Fact]
        public void PcSerialPortsAreReadFromAndSavedToTheServiceFile()
        {
            Main();
            var file = new byte[68096];
            file[57] = 3; file[1] = 0; file[2] = 5; file[3] = 0; file[4] = 7; file[41] = 6;
            File.WriteAllBytes("CommuConfig.ccf", file);
            EditPcSerialPorts();
            var saved = File.ReadAllBytes("CommuConfig.ccf");
            Assert.Equal((3, 0, 5, 0, 7, 6), (saved[57], saved[1], saved[2], saved[3], saved[4], saved[41]));
        }

        [Theory]
        [InlineData(-1)]
        [InlineData(266)]
        public void PcScreenOpensWithoutTheServiceFile(int length)
        {
            Main();
            File.Delete("CommuConfig.ccf");
            if (length >= 0) File.WriteAllBytes("CommuConfig.ccf", new byte[length]);
            Shown.Clear();
            using (var f = Modal(() => new Form_PC()))
            {
                Assert.StartsWith("ReadComparaErr!", Shown.Last());
                var grid = Find<DataGridView>(f, "DG_COMPara");
                Assert.Empty(grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow));
                // A header click on the empty grid does nothing.
                Call(f, "DG_COMPara_CellClick", new DataGridViewCellEventArgs(0, -1));
            }
        }

        [Fact]
        public void PcRowWithoutStationsIsSaved()
        {
            Main();
            var file = new byte[68096];
            file[57] = 3; file[2] = 5; file[4] = 7;
            File.WriteAllBytes("CommuConfig.ccf", file);
            Assert.Equal(new[] { "保存成功！" }, SavePc());
            var saved = File.ReadAllBytes("CommuConfig.ccf");
            Assert.Equal((3, 3, 5), (saved[0], saved[57], saved[2]));
            Found();
        }

        [Fact]
        public void PcSaveShowsNoSuccessWhenTheFileIsNotWritten()
        {
            Main();
            File.Delete("CommuConfig.ccf");
            Directory.CreateDirectory("CommuConfig.ccf");
            var shown = SavePc();
            Directory.Delete("CommuConfig.ccf");
            Assert.StartsWith("WriteComparaErr!", Assert.Single(shown));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static string[] SavePc()
        {
            using (var f = Modal(() => new Form_PC()))
            {
                f.Show();
                Shown.Clear();
                Modal(() => { Call(f, "Save_Btn_Click"); return 0; });
                return Shown.ToArray();
            }
        }

        // Form_PC reads the file when its type initializes, so it is first named here, after the file is written.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static void EditPcSerialPorts()
        {
            using (var f = new Form_PC())
            {
                f.Show();
                LaidOut(f, "TreeV_COMPara", "DG_COMPara", "Add_Btn", "Del_Btn", "Save_Btn");
                var tree = Find<TreeView>(f, "TreeV_COMPara");
                Assert.Single(tree.Nodes[0].Nodes.Cast<TreeNode>());
                var grid = Find<DataGridView>(f, "DG_COMPara");
                Assert.Equal(("3", "5", "7", "2,3,"), (grid[0, 0].Value.ToString(), grid[1, 0].Value.ToString(), grid[2, 0].Value.ToString(), grid[4, 0].Value.ToString()));

                // Save writes the file and restarts the service program (no Windows service control under Mono).
                File.WriteAllBytes("CommuConfig.ccf", new byte[68096]);
                Shown.Clear();
                Modal(() => { Call(f, "Save_Btn_Click"); return 0; });
                Assert.Equal(new[] { "保存成功！" }, Shown);
            }
            Found();
        }

        [Theory]
        [InlineData("200,")]
        [InlineData("0,")]
        [InlineData("129,")]
        [InlineData("300,")]
        [InlineData("2, 3,")]
        public void PcSaveWritesNothingWhenAStationListDoesNotFit(string stations)
        {
            Main();
            var file = new byte[68096];
            file[57] = 3; file[2] = 5; file[4] = 7; file[41] = 2;
            file[323] = 4; file[268] = 6; file[270] = 7; file[307] = 2; // a second row
            File.WriteAllBytes("CommuConfig.ccf", file);
            SavePcStationList(stations);
            Assert.Equal(file, File.ReadAllBytes("CommuConfig.ccf"));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static void SavePcStationList(string stations)
        {
            using (var f = new Form_PC())
            {
                f.Show();
                var grid = Find<DataGridView>(f, "DG_COMPara");
                var tree = Find<TreeView>(f, "TreeV_COMPara");
                grid.CurrentCell = grid[4, 0];
                tree.SelectedNode = tree.Nodes[0].Nodes[0];
                grid[4, 0].Value = stations;
                f.GetType().GetMethod("DG_COMPara_CellEndEdit", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { grid, new DataGridViewCellEventArgs(4, 0) });
                Shown.Clear();
                Modal(() => { Call(f, "Save_Btn_Click"); return 0; });
                Assert.Equal(new[] { "通信请求配置输入错误" }, Shown);
            }
        }

        [Fact]
        public void PcRowsStopAtThe256RecordsOfTheServiceFile()
        {
            Main();
            var file = new byte[68096];
            file[57] = 3; file[2] = 5; file[4] = 7; file[41] = 2;
            File.WriteAllBytes("CommuConfig.ccf", file);
            AddPcRows(256);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static void AddPcRows(int count)
        {
            using (var f = new Form_PC())
            {
                f.Show();
                Shown.Clear();
                Modal(() => { for (int i = 0; i < count; i++) Call(f, "Add_Btn_Click"); return 0; });
                Assert.Equal(256, Find<TreeView>(f, "TreeV_COMPara").Nodes[0].Nodes.Count);
                Assert.Equal(new[] { "总数不能超过256" }, Shown);
            }
        }

        [Fact]
        public void PcStationsAbove64AreReadFromTheServiceFile()
        {
            Main();
            var file = new byte[68096];
            file[57] = 3; file[2] = 5; file[4] = 7; file[41] = 2; file[53] = 8;
            File.WriteAllBytes("CommuConfig.ccf", file);
            Assert.Equal("2,100,", PcStationList());
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static string PcStationList()
        {
            using (var f = new Form_PC())
                return (string)Find<DataGridView>(f, "DG_COMPara")[4, 0].Value;
        }

        [Fact]
        public void PcRouteTableReadsTheServiceFile()
        {
            Main();
            File.WriteAllText(Path.Combine(XNetDir, "COMCfg.xml"),
                "<Config><Route><R><Net>5</Net><COM_No>2</COM_No><Gateway>1</Gateway></R><R><Net>0</Net><COM_No>0</COM_No><Gateway>0</Gateway></R></Route></Config>");
            using (var f = new Form_PCRoute())
            {
                f.Show();
                Call(f, "ReadButton_Click");
                var grid = Find<DataGridView>(f, "dataGridView");
                Assert.Equal(1, grid.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
                Assert.Equal(("5", "3", "1"), ((string)grid.Rows[0].Cells["Net"].Value, (string)grid.Rows[0].Cells["COM_No"].Value, (string)grid.Rows[0].Cells["Gateway"].Value));
            }
        }

        [Fact]
        public void PcRouteDeleteRemovesOnlyTheSelectedRow()
        {
            Main();
            File.WriteAllText(Path.Combine(XNetDir, "COMCfg.xml"), "<Config><Route>" +
                "<R><Net>5</Net><COM_No>0</COM_No><Gateway>1</Gateway></R><R><Net>6</Net><COM_No>0</COM_No><Gateway>1</Gateway></R>" +
                "<R><Net>7</Net><COM_No>0</COM_No><Gateway>1</Gateway></R></Route></Config>");
            using (var f = new Form_PCRoute())
            {
                f.Show();
                Call(f, "ReadButton_Click");
                var tree = Find<TreeView>(f, "treeView");
                tree.SelectedNode = tree.Nodes[0].Nodes[1];
                var grid = Find<DataGridView>(f, "dataGridView");
                grid.ClearSelection();
                grid.Rows[0].Selected = true;
                Call(f, "DelButton_Click");
                Assert.Equal(new[] { "6", "7" }, grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => (string)r.Cells["Net"].Value));
            }
        }

        /// <summary>A COMCfg.xml holding every node the PC and ABox screens read.</summary>
        static string ComCfgXml(string essid)
        {
            return "<Config><ABoxInfo><WorkMode>LLWAP</WorkMode>" +
                "<InterfaceInfo><LAN><IfDHCP>FALSE</IfDHCP><IP>192.168.1.2</IP><Mask>255.255.255.0</Mask></LAN>" +
                "<WAN><IfDHCP>Static</IfDHCP><IP>10.0.0.2</IP><Mask>255.0.0.0</Mask><Gate>10.0.0.1</Gate></WAN></InterfaceInfo>" +
                "<Wireless><Enable>TRUE</Enable><Mode>AP</Mode><APInfo><ESSID>" + essid + "</ESSID><Password>pw</Password></APInfo>" +
                "<STAInfo><Channel>1</Channel><Encryption>WPA</Encryption><ESSID>sta</ESSID><Password>spw</Password></STAInfo></Wireless>" +
                "<FRP><Enable>FALSE</Enable><ServerIP>1.2.3.4</ServerIP><ServerName>frp</ServerName><Token>t</Token><DevicePassword>d</DevicePassword></FRP>" +
                "<VirtualSerial><Enable>FALSE</Enable><SerialNo>1</SerialNo><BaudRate>9600</BaudRate><DataBit>8</DataBit><CheckBit>None</CheckBit><StopBit>1</StopBit></VirtualSerial>" +
                "<VPN><Enable>FALSE</Enable><StartIp>10.1.0.1</StartIp><EndIp>10.1.0.9</EndIp><VPNMask>255.255.255.0</VPNMask><VPNGate>10.1.0.254</VPNGate></VPN></ABoxInfo>" +
                "<RemoteCfg><COM_No>137</COM_No><DispatchServerIP>167772161</DispatchServerIP><DispatchServerName>0</DispatchServerName>" +
                "<SecurityLevel>1</SecurityLevel><Password>pw1</Password><RecverUserName>0</RecverUserName><RecverUserCmd>0</RecverUserCmd>" +
                "<AvailableUserName><U>alice</U><U>0</U></AvailableUserName></RemoteCfg></Config>";
        }

        [Fact]
        public void PcRemoteSettingsAreReadFromTheServiceFile()
        {
            Main();
            File.WriteAllText(Path.Combine(XNetDir, "COMCfg.xml"), ComCfgXml("ap"));
            using (var f = new Form_PC_Eth_Cfg())
            {
                f.Show();
                Modal(() => { Call(f, "readButton_Click"); return 0; });
                Assert.Equal(new[] { "alice" }, Find<DataGridView>(f, "UserNameListDataGridView").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => (string)r.Cells[0].Value));
                Assert.Equal(10, Find<NumericUpDown>(f, "InternetComUpDown").Value);
                Assert.Equal("10.0.0.1", Find<ObteLio.控件.IPTextBox.IPTextBox>(f, "dispatchIpTextBox").OutPutStrIPorMask());
                Assert.Equal("", Find<TextBox>(f, "dphDNStextBox").Text);
                Assert.Equal("pw1", Find<TextBox>(f, "PasswordTextBox").Text);
            }
        }

        [Fact]
        public void PcRemoteFlagClearedInTheFileStaysClearedOnWrite()
        {
            Main();
            string file = Path.Combine(XNetDir, "COMCfg.xml");
            File.WriteAllText(file, ComCfgXml("ap").Replace("<COM_No>137</COM_No>", "<COM_No>8</COM_No>"));
            using (var f = new Form_PC_Eth_Cfg())
            {
                f.Show();
                Modal(() => { Call(f, "readButton_Click"); Call(f, "writeButton_Click"); return 0; });
            }
            Assert.Contains("<COM_No>8</COM_No>", File.ReadAllText(file));
        }

        [Fact]
        public void ABoxScreenReadsAndWritesItsXmlBlock()
        {
            Found();
            File.WriteAllText(Path.Combine(XNetDir, "COMCfg.xml"), ComCfgXml("file"));
            var xml = System.Text.Encoding.UTF8.GetBytes(ComCfgXml("device"));
            Assert.Equal(0, SendCMD_RecvReply.instance.WriteConfig(6, 0, xml, xml.Length));
            using (var f = new Form_ABoxEthCfg())
            {
                f.Show();
                Modal(() => { Call(f, "ReadBtn_Click"); return 0; });
                var essid = Find<TextBox>(f, "APESSIDTextBox");
                Assert.Equal("device", essid.Text);
                Assert.Equal("192.168.1.2", Find<ObteLio.控件.IPTextBox.IPTextBox>(f, "LAN_IpTextBox").OutPutStrIPorMask());
                essid.Text = "edited";
                Shown.Clear();
                Modal(() => { Call(f, "WriteBtn_Click"); return 0; });
                Assert.Equal(new[] { "Write success!" }, Shown);
            }
            var back = System.Text.Encoding.UTF8.GetString(SendCMD_RecvReply.instance.ReadConfig(6, 0).Skip(1).TakeWhile(b => b != 0).ToArray());
            Assert.Contains("<APInfo><ESSID>edited</ESSID>", back);
        }

        [Fact]
        public void SupportRulesAndDeviceCatalogueAreParsed()
        {
            var p = new XJConfigFileParse(";ALIASXDALL=XD2-60,XD3-32\r\nSUPPORT-----\r\nCAN:(INC_M:XDALL)(EXC_S:XD2)\r\n");
            Assert.Equal(new[] { "XD2-60", "XD3-32" }, p.Sections["SUPPORT"]["CAN"]["INC_M"]);
            Assert.Equal(new[] { "XD2" }, p.Sections["SUPPORT"]["CAN"]["EXC_S"]);
            Assert.Throws<System.Collections.Generic.KeyNotFoundException>(() => new XJConfigFileParse("SUPPORT---\r\nCAN:(INC_M:X)\r\n"));

            Main();
            File.WriteAllText(Path.Combine(XNetDir, "DeviceInfo.xml"),
                "<DeviceInfo><DeviceClass><T typeNum=\"3/4\"><S serialNum=\"1\"><M modelNum=\"2\">4</M></S></T></DeviceClass><DefaultComNum>6</DefaultComNum></DeviceInfo>");
            Assert.Equal(4, new C_DeviceInfo(3, 1, 2).ComNum);
            Assert.Equal(6, new C_DeviceInfo(3, 1, 9).ComNum);
            File.Delete(Path.Combine(XNetDir, "DeviceInfo.xml"));
            Assert.Equal(10, new C_DeviceInfo(3, 1, 2).ComNum);
        }
    }
}
