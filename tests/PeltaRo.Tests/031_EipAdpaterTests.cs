using System.Collections.Generic;
using System.IO;
using System.Linq;
using DataSystem.ModuleConfigData.EipAdpaterConfig;
using EipAdpater.Crtl;
using EipAdpater.Ctrl;
using EipAdpater.Model;
using Interface.Common;
using Interface.Communication;
using Interface.ConfigModule;
using Xunit;

namespace PeltaRo.Tests
{
    public class EipAdpaterTests
    {
        /// <summary>Registers kept in memory, standing in for the PLC link.</summary>
        internal class RegComm : IComm
        {
            public Dictionary<uint, ushort> Regs = new Dictionary<uint, ushort>();
            public bool Fail;
            public bool ReadReg(uint addr, out uint val) { val = 0; return false; }
            public bool ReadReg(uint addr, out ushort val) { val = 0; return !Fail && Regs.TryGetValue(addr, out val); }
            public bool WriteReg(uint addr, uint val) { return false; }
            public bool WriteReg(uint addr, ushort val) { if (Fail) return false; Regs[addr] = val; return true; }
        }

        static EipAdpaterData Sample()
        {
            var d = new EipAdpaterData();
            d.InputSetting.Add(new EipImptSlaveInfoCfg { InstanceId = "1A000002", DataLength = 8, Use = true, LableName = "in1" });
            d.OutputSetting.Add(new EipImptSlaveInfoCfg { InstanceId = "0A000001", DataLength = 4, Use = false });
            return d;
        }

        [Fact]
        public void CfgAndSaveDataConvertBothWaysAsCopies()
        {
            ICfgCtrl ctrl = new EipAdpaterCtrl();
            var d = Sample();
            Assert.True(ctrl.CfgDataToSaveData(d, out ISaveData s));
            var save = Assert.IsType<EipAdpaterSaveData>(s);
            d.InputSetting[0].LableName = "changed";
            Assert.Equal("in1", save.InputSetting[0].LableName);

            Assert.True(ctrl.SaveDataToCfgData(save, out ICfgData c));
            var back = Assert.IsType<EipAdpaterData>(c);
            Assert.Equal("1A000002", back.InputSetting[0].InstanceId);
            Assert.Equal(8, back.InputSetting[0].DataLength);
            Assert.Equal("0A000001", back.OutputSetting[0].InstanceId);
            Assert.NotSame(save.InputSetting[0], back.InputSetting[0]);

            Assert.False(ctrl.CfgDataToSaveData(null, out s));
            Assert.False(ctrl.SaveDataToCfgData(null, out c));
        }

        [Fact]
        public void WriteDataEncodesSlotsIntoRegisters()
        {
            var comm = new RegComm();
            Assert.True(new EipAdpaterCtrl().WriteData(comm, Sample()));

            var expected = new List<byte>();
            // mode, command twice, version (2 bytes), type, start, length, use flag, 20 reserved
            expected.AddRange(new byte[] { 0x1A, 0x1A, 0, 0, 2, 0x1A, 0, 0, 2, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 8, 0, 0, 0, 1 });
            expected.AddRange(new byte[20]);
            expected.AddRange(new byte[] { 0x0A, 0x0A, 0, 0, 1, 0x0A, 0, 0, 1, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 4, 0, 0, 0, 0 });
            expected.AddRange(new byte[20]);

            Assert.Equal(47, comm.Regs.Count);
            var written = comm.Regs.OrderBy(r => r.Key).SelectMany(r => new[] { (byte)(r.Value >> 8), (byte)r.Value }).ToArray();
            Assert.Equal(expected.ToArray(), written);

            Assert.False(new EipAdpaterCtrl().WriteData(new RegComm { Fail = true }, Sample()));
            Assert.False(new EipAdpaterCtrl().WriteData(comm, null));
        }

        [Fact]
        public void CompareObjectComparesTheEncodedStreams()
        {
            var ctrl = new EipAdpaterCtrl();
            Assert.True(ctrl.CompareObject(Sample(), Sample()));
            var other = Sample();
            other.OutputSetting[0].Use = true;
            Assert.False(ctrl.CompareObject(Sample(), other));
            Assert.False(ctrl.CompareObject(new EipAdpaterData(), new EipAdpaterData()));
            // A slot whose id is no hex number ends the list, so the stream gets shorter.
            var bad = Sample();
            bad.InputSetting.Insert(0, new EipImptSlaveInfoCfg { InstanceId = "xyz" });
            Assert.False(ctrl.CompareObject(Sample(), bad));
        }

        static void PutWord(byte[] e, int offset, uint v)
        {
            e[offset] = (byte)(v >> 24); e[offset + 1] = (byte)(v >> 16); e[offset + 2] = (byte)(v >> 8); e[offset + 3] = (byte)v;
        }

        static void PutSlot(byte[] e, int offset, byte mode, uint name, uint len, uint map)
        {
            e[offset] = mode;
            PutWord(e, offset + 25, name);
            PutWord(e, offset + 33, len);
            PutWord(e, offset + 41, map);
        }

        [Fact]
        public void ReadDataParsesTheDeviceStream()
        {
            var e = new byte[4 + 2 * 52];
            e[0] = 1; e[1] = 2; e[3] = 1;
            PutSlot(e, 4, 0x1A, 2, 8, 1);
            PutSlot(e, 56, 0x0A, 1, 4, 0);
            var comm = new RegComm();
            for (int i = 0; i < e.Length; i += 2)
                comm.Regs[EipAdpaterCtrl.CfgRegBase + (uint)(i / 2)] = (ushort)(e[i] << 8 | e[i + 1]);

            Assert.True(new EipAdpaterCtrl().ReadData(comm, out ICfgData c));
            var d = Assert.IsType<EipAdpaterData>(c);
            Assert.Single(d.InputSetting);
            Assert.Equal("1A000002", d.InputSetting[0].InstanceId);
            Assert.Equal(8, d.InputSetting[0].DataLength);
            Assert.Equal("true", d.InputSetting[0].MapAddresses);
            Assert.True(d.InputSetting[0].Use);
            Assert.Equal("A000001", d.OutputSetting[0].InstanceId);
            Assert.Equal("false", d.OutputSetting[0].MapAddresses);

            // Registers missing from the device: the read fails.
            comm.Regs.Remove(EipAdpaterCtrl.CfgRegBase + 40);
            Assert.False(new EipAdpaterCtrl().ReadData(comm, out c));
            Assert.Null(c);
        }

        [Fact]
        public void TryDeserializeStopsAtAShortStreamKeepingParsedSlots()
        {
            var e = new byte[4 + 52 + 10];
            e[0] = 2; e[1] = 2;
            PutSlot(e, 4, 0x10, 2, 8, 1);
            Assert.False(new EipAdpaterCtrl().TryDeserialize(e, out EipAdpaterData d));
            Assert.Single(d.InputSetting);
            Assert.Equal("10000002", d.InputSetting[0].InstanceId);
            Assert.False(new EipAdpaterCtrl().TryDeserialize(null, out d));
            Assert.NotNull(d);
        }

        [Fact]
        public void ErrorMessagesComeFromTheLanguageHook()
        {
            EipAdpaterCtrl.GetMultiLanguage = s => "T:" + s;
            Assert.Equal("T:WRITE_SYS_ENABLE", ErrorMsgCtrl.GetMessage(ErrorCode.WRITE_SYS_ENABLE));
            Assert.Equal("T:WRITE_ADMINI_ELEMENT", ErrorMsgCtrl.GetMessage(ErrorCode.WRITE_IMPT_SLAVE));
            Assert.Equal("T:WRITE_CCM_MAP", ErrorMsgCtrl.GetMessage(ErrorCode.WRITE_LOCALINFO));
            Assert.Equal("", ErrorMsgCtrl.GetMessage((ErrorCode)999));
        }

        [Fact]
        public void IpAndFileHelpers()
        {
            var ip = new IPTool("192.168.1.255");
            ip.IPAdd();
            Assert.Equal("192.168.2.0", ip.ToString());
            var wrap = new IPTool("255.255.255.255");
            wrap.IPAdd();
            Assert.Equal("0.0.0.0", wrap.ToString());

            Assert.True(ToolHelper.ValidateIPAddress("10.0.0.1"));
            Assert.False(ToolHelper.ValidateIPAddress("192.168.1.300"));
            Assert.False(ToolHelper.ValidateIPAddress("1.2.3"));
            Assert.False(ToolHelper.IsNotChinese("中文"));
            Assert.True(ToolHelper.IsNotChinese("中a"));

            string dir = Path.Combine(Path.GetTempPath(), "eip031_" + System.Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                string file = Path.Combine(dir, "a.xml");
                Assert.True(ToolHelper.SaveXml(file, Sample()));
                var loaded = new EipAdpaterData();
                Assert.True(ToolHelper.LoadXml(file, ref loaded));
                Assert.Equal("in1", loaded.InputSetting[0].LableName);
                Assert.False(ToolHelper.LoadXml(Path.Combine(dir, "none.xml"), ref loaded));
                Assert.Single(ToolHelper.GetFiles(dir, ".xml", new List<FileInfo>()));
                Assert.Empty(ToolHelper.GetFiles(dir, ".XML", new List<FileInfo>()));
            }
            finally { Directory.Delete(dir, true); }
        }
    }
}
