using EipAdpater.Crtl;
using EipAdpater.Model;
using Interface.Communication;
using Interface.ConfigModule;
using PeltaRo.XDPLC.Plugins.Utility;
using XNetSocketClient;
using Xunit;
using IComm = Interface.Communication.IComm;

namespace PeltaRo.Tests
{
    public class InterfaceTests
    {
        [Fact]
        public void PlcLinkReadsBackRegisters()
        {
            IComm comm = XNetStandIn.PlcComm();
            Assert.True(comm.WriteReg(10u, 0x12345678u));
            Assert.True(comm.ReadReg(10u, out uint v));
            Assert.Equal(0x12345678u, v);
            Assert.True(comm.ReadReg(11u, out ushort high));
            Assert.Equal(0x1234, high);
            Assert.True(comm.WriteReg(12u, (ushort)0xBEEF));
            Assert.True(comm.ReadReg(12u, out ushort w));
            Assert.Equal(0xBEEF, w);

            IComm dead = new PluginsXNetComm(new XNet(new XNetConnectParams(0, DeviceType.PLC_XD), new CommTcp("127.0.0.1", 2323)));
            Assert.False(dead.ReadReg(10u, out v));
            Assert.False(dead.WriteReg(10u, 1u));
        }

        [Fact]
        public void ConfigModuleWritesAndReadsThroughThePlcLink()
        {
            IComm comm = XNetStandIn.PlcComm();
            ICfgCtrl ctrl = new EipAdpaterCtrl();
            var data = new EipAdpaterData();
            data.InputSetting.Add(new EipImptSlaveInfoCfg { InstanceId = "1A000002", DataLength = 8, Use = true });
            Assert.True(ctrl.WriteData(comm, data));
            Assert.True(comm.ReadReg(EipAdpaterCtrl.CfgRegBase, out ushort first));
            Assert.Equal(0x1A1A, first);

            // The device answers in its read layout: counts, header length, then 52-byte slots.
            byte[] e = new byte[4 + 52];
            e[0] = 1; e[1] = 2; e[4] = 0x1A; e[32] = 2; e[40] = 8; e[48] = 1;
            for (int i = 0; i < e.Length; i += 2)
                Assert.True(comm.WriteReg(EipAdpaterCtrl.CfgRegBase + (uint)(i / 2), (ushort)(e[i] << 8 | e[i + 1])));
            Assert.True(ctrl.ReadData(comm, out ICfgData read));
            var slot = Assert.IsType<EipAdpaterData>(read).InputSetting[0];
            Assert.Equal("1A000002", slot.InstanceId);
            Assert.Equal(8, slot.DataLength);
            Assert.Equal("true", slot.MapAddresses);
        }
    }
}
