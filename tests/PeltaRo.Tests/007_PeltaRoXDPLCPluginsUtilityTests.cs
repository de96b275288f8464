using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PeltaRo.XDPLC.Plugins.Utility;
using PeltaRo.XDPLC.Plugins.Utility.ConfigData;
using PeltaRo.XDPLC.Plugins.Utility.Controls;
using XNetSocketClient;
using Xunit;
using IComm = PeltaRo.XDPLC.Plugins.Utility.IComm;

namespace PeltaRo.Tests
{
    public class PeltaRoXDPLCPluginsUtilityTests
    {
        sealed class Env : IXDPProPluginEnv
        {
            public IComm Comm;
            public string ErrMsg(int errcode) { return "E" + errcode; }
            public IXDPProConfig Config { get { return null; } }
            public IComm PLCComm { get { return Comm; } }
            public IComm FindLocalDevice(DeviceType devType) { return Comm; }
        }

        sealed class CountingComm : IComm
        {
            public int Writes;
            public void Write(PLCRegType regType, int offset, short[] buf) { }
            public void Read(PLCRegType regType, int offset, short[] buf) { }
            public void ReadConfigFile(ConfigFileInfo cfgInfo, byte[] buf) { }
            public void WriteConfigFile(ConfigFileInfo cfgInfo, byte[] buf) { Writes++; }
            public void ReadDeviceName(out string devName) { devName = ""; }
            public IXNetConfigReadWrite XNetConfigRW { get { return null; } }
            public void Disconnect() { }
            public bool IsXNetComm { get { return false; } }
        }

        [Fact]
        public void LangTranslatesOnlyInEnglish()
        {
            Lang.Nation = "en-US";
            try
            {
                Assert.Equal("en", Lang.Nation);
                Lang.Add("是", "Yes");
                Lang.Add(new[] { "否", "No", "是", "Again" });
                Assert.Equal("Yes", Lang.Tr("是"));
                Assert.Equal("No", Lang.Tr("否"));
            }
            finally
            {
                Lang.Nation = "zh-CN";
            }
            Assert.Equal("zh-CHS", Lang.Nation);
            Assert.Equal("是", Lang.Tr("是"));
        }

        [Fact]
        public void PluginEnvPassesTheHostEnvironmentThrough()
        {
            var comm = new CountingComm();
            PluginEnv.Init(new Env { Comm = comm });
            Assert.Same(comm, PluginEnv.PLCComm);
            Assert.Same(comm, PluginEnv.FindLocalDevice(DeviceType.WBOX));
            Assert.Equal("E7", PluginEnv.ErrMsg(7));

            // The program's environment reaches the PLC through the X-Net service.
            XNetStandIn.Ensure();
            var host = new PeltaRo.App.XCPLC.PluginHostEnv();
            PluginEnv.Init(host);
            Assert.Equal(("127.0.0.1", 2323), (PluginEnv.Config.XNetIP, PluginEnv.Config.XNetPort));
            Assert.IsType<PluginsXNetComm>(PluginEnv.PLCComm);
            Assert.Equal(PeltaRo.App.Common.ErrCodeEnum.OK.ToString(), PluginEnv.ErrMsg((int)PeltaRo.App.Common.ErrCodeEnum.OK));
        }

        [Fact]
        public void XNetCommReadsBackRegistersAndConfigFiles()
        {
            var comm = XNetStandIn.PlcComm();
            comm.Write(PLCRegType.D, 100, new short[] { 11, 22 });
            comm.Write(PLCRegType.M, 100, new short[] { 1 });
            var d = new short[2];
            var m = new short[1];
            comm.Read(PLCRegType.D, 100, d);
            comm.Read(PLCRegType.M, 100, m);
            Assert.Equal(new short[] { 11, 22 }, d);
            Assert.Equal(new short[] { 1 }, m);

            var info = new ConfigFileInfo { XnetCfgType = 1, XnetComNum = 3 };
            comm.WriteConfigFile(info, new byte[] { 5, 6 });
            var buf = new byte[3];
            comm.ReadConfigFile(info, buf);
            Assert.Equal(new byte[] { 5, 6, 0 }, buf);
            Assert.True(comm.IsXNetComm);
            Assert.IsType<XNetConfigReadWrite_XNET>(comm.XNetConfigRW);
            Assert.Throws<Exception>(() => comm.ReadDeviceName(out _));
        }

        [Fact]
        public void SlpSettingsRoundTripThroughThePlc()
        {
            var comm = XNetStandIn.PlcComm();
            new XNet_SLP_Config { SaveMode = 4, EnableRemote = true, RemoteCommNum = 2, UserName = "u", UserPsw = "p", DevPsw = "d", ServerIP = "10.0.0.1", EnableUsers = new List<string> { "a" } }.WriteToPLC(comm);
            var back = new XNet_SLP_Config();
            back.ReadFromPLC(comm);
            Assert.Equal((true, 2, 4, "u", "p", "d", "10.0.0.1"), (back.EnableRemote, back.RemoteCommNum, back.SaveMode, back.UserName, back.UserPsw, back.DevPsw, back.ServerIP));
            Assert.Equal(new[] { "a" }, back.EnableUsers);

            var counting = new CountingComm();
            new XNet_SLP_Config { SaveMode = 0 }.WriteToPLC(counting);
            Assert.Equal(0, counting.Writes);
        }

        [Fact]
        public void WifiSettingsRoundTripThroughThePlc()
        {
            var comm = XNetStandIn.PlcComm();
            new XNet_Wifi_Config { SSID = "ab", Key_Type = 1, Psw = "k1" }.WriteToPLC(comm);
            var back = new XNet_Wifi_Config();
            back.ReadFromPLC(comm);
            Assert.Equal(("ab", (byte)1, "k1"), (back.SSID, back.Key_Type, back.Psw));
        }

        [Fact]
        public void IpTextBoxSplitsAndJoinsTheAddress()
        {
            using (var form = new Form())
            {
                var ip = new IPTextBox();
                form.Controls.Add(ip);
                form.Show();
                ip.Text = "192.168.1.5";
                Assert.Equal("192.168.1.5", ip.Text);
                ip.Text = "";
                Assert.Equal("0.0.0.0", ip.Text);
                Assert.Throws<IndexOutOfRangeException>(() => ip.Text = "1.2");
            }
        }

        [Fact]
        public void RemoteParamsPanelShowsEditsAndWritesToThePlc()
        {
            PluginEnv.Init(new Env { Comm = XNetStandIn.PlcComm() });
            using (var form = new Form())
            {
                var panel = new XNetRemoteParams();
                form.Controls.Add(panel);
                form.Show();
                panel.ValsToControls(new XNet_SLP_Config { SaveMode = 2, RemoteCommNum = 2, EnableUsers = new List<string> { "a" }, UserName = "n" });
                panel.ControlsToVals(out XNet_SLP_Config slp);
                Assert.Equal((2, 2, "n"), (slp.SaveMode, slp.RemoteCommNum, slp.UserName));
                Assert.Equal(new[] { "a" }, slp.EnableUsers);

                panel.WriteToPLC(null);
                panel.ValsToControls(new XNet_SLP_Config());
                panel.ReadFromPLC(null);
                panel.ControlsToVals(out slp);
                Assert.Equal((2, 2, "n"), (slp.SaveMode, slp.RemoteCommNum, slp.UserName));
            }
        }
    }
}
