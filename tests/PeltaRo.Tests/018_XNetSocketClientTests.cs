using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FormControlBinding;
using XNetSocketClient;
using Xunit;

namespace PeltaRo.Tests
{
    /// <summary>Starts the X-Net service stand-in (stubs/XNet) on 127.0.0.1:2323 for the tests that need it.</summary>
    internal static class XNetStandIn
    {
        public static void Ensure()
        {
            // When another process already serves the port, that stand-in is used.
            XNetService.XNetServer.Start(2323);
        }

        /// <summary>A PLC link of the program's own (X-Net over TCP, device found) through the stand-in.</summary>
        public static PeltaRo.XDPLC.Plugins.Utility.PluginsXNetComm PlcComm()
        {
            Ensure();
            // An own link: XNetGlobal.Connect elsewhere drops the global one.
            var tcp = new CommTcp("127.0.0.1", 2323);
            tcp.Connect();
            var net = new XNet(new XNetConnectParams(0, DeviceType.PLC_XD), tcp);
            Assert.True(net.Connect_Find_Device());
            return new PeltaRo.XDPLC.Plugins.Utility.PluginsXNetComm(net);
        }
    }

    public class XNetSocketClientTests
    {
        sealed class BufRW : IXNetConfigReadWrite
        {
            public byte[] Block;
            public readonly List<byte[]> Written = new List<byte[]>();
            public void ConfigNetwork_Read(byte comNum, byte[] buf) { Array.Copy(Block, buf, Math.Min(Block.Length, buf.Length)); }
            public void ConfigNetwork_Write(byte comNum, byte[] buf) { Written.Add((byte[])buf.Clone()); }
            public void Write(PLCRegType regType, int offset, short[] buf) { }
            public void Read(PLCRegType regType, int offset, short[] buf) { }
        }

        static byte[] Block(params byte[] head)
        {
            var b = new byte[265];
            head.CopyTo(b, 0);
            return b;
        }

        [Fact]
        public void SlpBlockEncodesFieldsAndDecodesThemBack()
        {
            var buf = XNetConfig_SLP.ToBuf(true, 3, 2, "u", "p", "d", new List<string> { "a", "b" }, "10.0.0.1", "");
            Assert.Equal(414, buf.Length);
            Assert.Equal(1, buf[0]);
            Assert.Equal(0x32, buf[1]);
            Assert.Equal((byte)'u', buf[2]);
            Assert.Equal((byte)'p', buf[24]);
            Assert.Equal((byte)'d', buf[66]);
            Assert.Equal("a&b&", System.Text.Encoding.ASCII.GetString(buf, 82, 4));
            Assert.Equal("10.0.0.1", System.Text.Encoding.ASCII.GetString(buf, 398, 8));

            XNetConfig_SLP.FromBuf(buf, out bool remote, out int eth, out int mode, out string user, out string psw, out string dev,
                out List<string> users, out string ip, out string name);
            Assert.True(remote);
            Assert.Equal(3, eth);
            Assert.Equal(2, mode);
            Assert.Equal(new[] { "u", "p", "d" }, new[] { user, psw, dev });
            Assert.Equal(new[] { "a", "b" }, users);
            Assert.Equal("10.0.0.1", ip);
            Assert.Equal("", name);

            // A server name set beside the IP keeps both intact.
            buf = XNetConfig_SLP.ToBuf(true, 1, 1, "u", "p", "d", new List<string>(), "10.0.0.1", "srv.example");
            XNetConfig_SLP.FromBuf(buf, out _, out _, out _, out _, out _, out _, out _, out ip, out name);
            Assert.Equal(("10.0.0.1", "srv.example"), (ip, name));
        }

        [Fact]
        public void SlpBlockOfUnsetPortByteMeansDefaults()
        {
            var buf = new byte[414];
            buf[1] = 0xFF;
            XNetConfig_SLP.FromBuf(buf, out bool remote, out int eth, out int mode, out _, out _, out _, out _, out _, out _);
            Assert.False(remote);
            Assert.Equal(1, eth);
            Assert.Equal(16, mode);
        }

        [Fact]
        public void WifiBlockRoundTripsAndMapsKeyTypes()
        {
            var buf = XNetConfig_Wifi.ToBuf("ab", 1, "k1");
            Assert.Equal(98, buf.Length);
            Assert.Equal(new byte[] { 2, 1, (byte)'a', (byte)'b' }, buf.Take(4).ToArray());
            Assert.Equal((byte)'k', buf[34]);
            XNetConfig_Wifi.FromBuf(buf, out string ssid, out byte kt, out string key);
            Assert.Equal(("ab", (byte)1, "k1"), (ssid, kt, key));

            Assert.Equal(4, XNetConfig_Wifi.ToBuf("ab", 3, "k")[1]);
            Assert.Equal(2, XNetConfig_Wifi.ToBuf("ab", 4, "k")[1]);

            var b5 = XNetConfig_Wifi.ToBuf("ab", 5, "xyz");
            Assert.Equal(37, b5.Length);
            XNetConfig_Wifi.FromBuf(b5, out _, out _, out key);
            Assert.Equal("xyz", key);

            Assert.ThrowsAny<ArgumentException>(() => XNetConfig_Wifi.FromBuf(new byte[50], out _, out _, out _));
        }

        [Fact]
        public void ModbusPortConfigParsesTheDeviceBlock()
        {
            var rw = new BufRW { Block = Block(1, 0, 3, 1, 2, 0, 1, 5, 0xE8, 3, 0x14, 3) };
            var cfg = new XNetworkConfig_Modbus { ComNum = "COM2" };
            Assert.Equal(SupportNetType.Modbus, cfg.Read(rw));
            Assert.Equal(5, cfg.StationNum);
            Assert.Equal(1000, cfg.ResponseTimeout);
            Assert.Equal(20, cfg.SendDelayTime);
            Assert.Equal(3, cfg.RetryTimes);
            Assert.Equal("1200", cfg.BaudRate);
            Assert.Equal("Even", cfg.CheckBits);
            Assert.Equal("ASCII", cfg.Mode);
            var copy = (XNetworkConfig_Modbus)cfg.Clone();
            Assert.Equal("COM2", copy.ComNum);
            Assert.Equal(cfg.ConfigRWBuf, copy.ConfigRWBuf);

            // Edits reach the block that Write sends.
            cfg.StationNum = 9;
            cfg.Write(rw);
            Assert.Equal(9, rw.Written.Single()[7]);
        }

        [Fact]
        public void FreePortConfigLoadsClonesComparesAndWritesEdits()
        {
            var rw = new BufRW { Block = Block(2, 0, 3, 1, 2, 0, 0x41, 0x42, 0x0A, 0xE8, 0x03) };
            var cfg = (XNetworkConfig_Free)XNetworkConfig.FromReader(rw, "COM2");
            Assert.Equal("COM2", cfg.Name);
            Assert.Equal("A", cfg.StartChar);
            Assert.True(cfg.StartCharEnable);
            Assert.Equal("B", cfg.StopChar);
            Assert.Equal(10, cfg.FrameTimeout);
            Assert.Equal(1000, cfg.ResponseTimeout);

            var copy = (XNetworkConfig_Free)cfg.Clone();
            Assert.True(copy.EqualWith(cfg));
            Assert.Equal(("COM2", (byte)10, (ushort)1000), (copy.ComNum, copy.FrameTimeout, copy.ResponseTimeout));
            Assert.Equal(cfg.ConfigRWBuf, copy.ConfigRWBuf);
            copy.StopChar = "C";
            Assert.False(copy.EqualWith(cfg));
            copy.StopChar = "B"; copy.ResponseTimeout = 5;
            Assert.False(copy.EqualWith(cfg));

            cfg.StartCharEnable = false;
            cfg.BaudRate_Free = "9600";
            cfg.Write(rw);
            var sent = rw.Written.Single();
            Assert.Equal(2, sent[0]);
            Assert.Equal(6, sent[2]);
            Assert.Equal(0, sent[6]);
            Assert.Equal(0x42, sent[7]);

            Assert.IsType<XNetworkConfig_Modbus>(XNetworkConfig.CreateForType(SupportNetType.Modbus, "COM3"));

            var loaded = new XNetworkConfig_Free { ComNum = "COM2" };
            loaded.LoadFromReader(rw);
            Assert.Equal(("A", "B", (byte)10), (loaded.StartChar, loaded.StopChar, loaded.FrameTimeout));
            // Read fills the settings, so a Write after it sends the device's own values back.
            var fresh = new XNetworkConfig_Free { ComNum = "COM2" };
            fresh.Read(rw);
            fresh.Write(rw);
            Assert.Equal(rw.Block.Take(11), rw.Written.Last().Take(11));
        }

        [Fact]
        public void GlobalConnectionReachesTheServiceForRegistersAndBlocks()
        {
            XNetStandIn.Ensure();
            var old = XNetGlobal.Instance;
            XNetGlobal.Connect(DeviceType.PLC_XD, "127.0.0.1", 2323, 0);
            Assert.NotSame(old, XNetGlobal.Instance);
            Assert.NotNull(XNetGlobal.Comm);

            var rw = new XNetConfigReadWrite_XNET(XNetGlobal.Instance);
            rw.Write(PLCRegType.HD, 5, new short[] { 1234, -2 });
            var back = new short[2];
            XNetGlobal.Comm.Read(PLCRegType.HD, 5, back);
            Assert.Equal(new short[] { 1234, -2 }, back);

            // A port configuration written through the device comes back from it.
            var free = (XNetworkConfig_Free)XNetworkConfig.CreateForType(SupportNetType.Free, "COM7");
            free.BaudRate_Free = "19200"; free.DataBits = "8"; free.CheckBits = "Odd"; free.StopBits = "2";
            free.ResponseTimeout = 321;
            free.Write(rw);
            var read = (XNetworkConfig_Free)XNetworkConfig.FromReader(rw, "COM7");
            Assert.Equal(("19200", "8", "Odd", "2", (ushort)321), (read.BaudRate_Free, read.DataBits, read.CheckBits, read.StopBits, read.ResponseTimeout));

            var dev = new XNetConfigReadWrite_Device(XNetGlobal.Instance);
            dev.Config_Write(new byte[] { 9, 8, 7 });
            var cfg = new byte[5];
            dev.Config_Read(cfg);
            Assert.Equal(new byte[] { 9, 8, 7, 0, 0 }, cfg);
        }

        [Fact]
        public void ServerManagerHostsTheSocketServer()
        {
            XNetServerManager.IsWinServer = true;
            XNetServerManager.BeforeStartEvent = null;
            Assert.True(XNetServerManager.Start());
            Assert.Equal("", XNetServerManager.ErrInfo);
            Assert.True(XNetServerManager.IsActive);
            Assert.StartsWith("V", XNetServerManager.Version);

            XNetServerManager.BeforeStartEvent = () => false;
            Assert.False(XNetServerManager.Start());
            Assert.Equal("Start fail!!!", XNetServerManager.ErrInfo);
            XNetServerManager.BeforeStartEvent = null;
        }

        [Fact]
        public void PortListAndFreePageShowAndEditConfigs()
        {
            var list = new UIConfigList();
            var page = new UIConfig_Network_Free();
            using (var form = new Form())
            {
                form.Controls.Add(list);
                form.Controls.Add(page);
                form.Show();
                var calls = new List<(ConfigData, ConfigData)>();
                // The page shows the entry selected now, a new one included.
                list.RefreshUI += (o, n) => { calls.Add((o, n)); if (n != null) page.DataToUI(n); };
                list.AddNewConfigData = (t, name) => XNetworkConfig.CreateForType(t, name);

                var lst = new ConfigDataList { XNetworkConfig.CreateForType(SupportNetType.Free, "COM1"), XNetworkConfig.CreateForType(SupportNetType.Free, "COM2") };
                list.Init(lst);
                Assert.Same(lst[0], list.ActiveConfigData);
                Assert.Equal((lst[0], lst[0]), calls.Last());

                list.InitBeforeRead(3);
                Assert.Equal(new[] { "COM1", "COM2", "COM3" }, lst.Select(c => c.Name));
                Assert.Same(lst[2], list.Find("COM3"));
                Assert.Single(lst.FindByType(typeof(XNetworkConfig_Free)), c => c.Name == "COM2");
                Assert.Empty(lst.FindByType(typeof(XNetworkConfig)));

                var cfg = (XNetworkConfig_Free)lst[0];
                cfg.BaudRate = "9600"; cfg.DataBits = "7"; cfg.CheckBits = "Even"; cfg.StopBits = "1";
                cfg.FrameTimeout = 10; cfg.ResponseTimeout = 500; cfg.StartChar = "A"; cfg.StartCharEnable = true; cfg.BufferBit = 1;
                page.DataToUI(cfg);
                var back = (XNetworkConfig_Free)XNetworkConfig.CreateForType(SupportNetType.Free, "COM9");
                page.UIToData(back);
                Assert.Equal(("COM1", "9600", "7", "Even", "1", (byte)10, (ushort)500, "A", true, (byte)1),
                    (back.ComNum, back.BaudRate, back.DataBits, back.CheckBits, back.StopBits, back.FrameTimeout, back.ResponseTimeout, back.StartChar, back.StartCharEnable, back.BufferBit));
            }
        }

        [Fact]
        public void BindingValuesReadAndWriteControls()
        {
            var tb = new TextBox();
            ControlValueHelper.GetTextBoxValue(tb).SetValue("x");
            Assert.Equal("x", tb.Text);
            var chk = new CheckBox();
            var v = ControlValueHelper.GetCheckBoxValue(chk);
            v.SetValue(true);
            Assert.Equal(true, v.GetValue());
            Assert.Throws<InvalidCastException>(() => v.SetValue("yes"));
        }
    }
}
