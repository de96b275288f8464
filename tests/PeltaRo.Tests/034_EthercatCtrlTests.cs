using System.Collections.Generic;
using System.Linq;
using DataSystem.ModuleConfigData.EthercatMasterConfig;
using System.Runtime.CompilerServices;
using EthercatMasterStandIn;
using EthercatParamsConfig;
using Interface.Common;
using Interface.ConfigModule;
using Xunit;

namespace PeltaRo.Tests
{
    public class EthercatCtrlTests
    {
        [Fact]
        public void DownloadThenUploadGivesConfigAndPdoListBack()
        {
            // the ESI library (vendor 0x9A, product 0x1234) is written by the 034 tests' static set-up
            RuntimeHelpers.RunClassConstructor(typeof(EthercatParamsConfigTests).TypeHandle);
            var master = new EthercatMaster();
            byte[] reply = null;
            EthercatComm.WriteFileByID = (id, buf) => { Assert.Equal(15, id); reply = master.Handle(buf); return (ushort)0; };   // EtherCATRequestFile
            EthercatComm.ReadFileByID = (ushort id, out byte[] buf) => { Assert.Equal(16, id); buf = reply; return (ushort)0; };   // EtherCATResponseFile

            var slave = EthercatSlaveDevParam.GenerateSlaveDevParam(0, 0x9A, 0x1234, 1, 1000);
            slave.IOMapParams.Add(new IOMapParam { MainIndex = "#x6040", SubIndex = 0, Addr = "D100", Entry = slave.AllPdoParams.RxPdos[0].Entrys[0] });
            var cfg = new EthercatDevParamsConfigV1 { MasterDev = new EthercatMasterDevParam { SyncTime = 2000, GeneralTimeout = new GeneralTimeOut() }, SlaveDevs = new EthercatSlaveDevParams { slave } };

            IEthercatCtrl ctrl = new EthercatCtrl();
            Assert.False(ctrl.ReadData(null, out ICfgData none));   // nothing downloaded yet: the master answers status 1
            Assert.Null(none);
            var placeholder = EthercatSlaveDevParam.GenerateSlaveDevParam(1, 0x77, 1, 1, 1000);   // "lack of xml:" (scan/upload)
            Assert.False(ctrl.WriteData(null, new EthercatDevParamsConfigV1 { MasterDev = cfg.MasterDev, SlaveDevs = new EthercatSlaveDevParams { slave, placeholder } }));
            Assert.True(ctrl.WriteData(null, cfg));
            Assert.True(ctrl.ReadData(null, out ICfgData back));

            var up = (EthercatDevParamsConfigV1)back;
            Assert.Equal(2000, up.MasterDev.SyncTime);
            var pdo = ctrl.PdoGetList(up)[0].Single();   // the Tx PDO (Sm 5) is not downloaded
            Assert.Equal((0x6040, 0, 16, "D100"), ((int)pdo.Index, (int)pdo.SubIndex, pdo.BitLen, pdo.Addr));

            // project save and load (V2 save form) keep the master cycle and the slave's identity
            Assert.True(ctrl.CfgDataToSaveData(up, out ISaveData save));
            Assert.True(ctrl.SaveDataToCfgData(save, out ICfgData loaded));
            var again = ((EthercatDevParamsConfigV1)loaded).SlaveDevs.Single();
            Assert.Equal((2000, 0x9A), (((EthercatDevParamsConfigV1)loaded).MasterDev.SyncTime, CheckRules.FromHex(again.VenderID)));

            // a config read back from XML has no device description until activated
            var xml = Utils.Clone(cfg);
            Assert.Empty(xml.SlaveDevs[0].FastDictInfo.Objects);
            ctrl.ActiveEthDevice(xml);
            Assert.Equal(3, xml.SlaveDevs[0].FastDictInfo.Objects.Count);
        }

        [Fact]
        public void ProjectSaveAndLoadCarryEachSlavesSettings()
        {
            RuntimeHelpers.RunClassConstructor(typeof(EthercatParamsConfigTests).TypeHandle);
            var cfg = new EthercatDevParamsConfigV1 { MasterDev = new EthercatMasterDevParam { SyncTime = 1000 }, SlaveDevs = new EthercatSlaveDevParams() };
            for (int i = 0; i < 2; i++)
            {
                var slave = EthercatSlaveDevParam.GenerateSlaveDevParam(i, 0x9A, 0x1234, 1, 1000);
                slave.SmParams.Add(new SmInfo { Name = "Outputs", StartAddress = "#x1100", DefaultSize = 6 + i, ControlByte = "#x64", Enable = 1 });
                slave.AllPdoParams.TxPdos[0].Sm = "3";
                slave.StartupParams.Add(new StartupParam { Entry = new EntryInfo { Index = "#x6060", SubIndex = "0", BitLen = 8, DataType = "SINT", Name = "Mode" },
                    Value = (8 + i).ToString(), FailureThenJumpLine = true, LineNum = 3 });
                slave.IOMapParams.Add(new IOMapParam { MainIndex = "#x6040", SubIndex = 0, Addr = "D" + (100 + i), Entry = slave.AllPdoParams.RxPdos[0].Entrys[0] });
                cfg.SlaveDevs.Add(slave);
            }
            IEthercatCtrl ctrl = new EthercatCtrl();
            Assert.True(ctrl.CfgDataToSaveData(cfg, out ISaveData save));
            save = Utils.Clone((EthercatMasterSaveDataV2)save);   // the project file
            Assert.True(ctrl.SaveDataToCfgData(save, out ICfgData loaded));

            var back = ((EthercatDevParamsConfigV1)loaded).SlaveDevs;
            Assert.Equal(2, back.Count);
            for (int i = 0; i < 2; i++)
            {
                var s = back[i];
                Assert.Equal(("Outputs", "#x1100", 6 + i, "#x64"), (s.SmParams.Single().Name, s.SmParams[0].StartAddress, s.SmParams[0].DefaultSize, s.SmParams[0].ControlByte));
                Assert.Equal(("#x1600", "2", "#x6040", 16), (s.AllPdoParams.RxPdos.Single().Index, s.AllPdoParams.RxPdos[0].Sm, s.AllPdoParams.RxPdos[0].Entrys.Single().Index, s.AllPdoParams.RxPdos[0].Entrys[0].BitLen));
                Assert.Equal(("#x1A00", 3), (s.AllPdoParams.TxPdos.Single().Index, s.AllPdoParams.TxPdos[0].SmVal));
                var su = s.StartupParams.Single();
                Assert.Equal(("#x6060", 0, "SINT", (8 + i).ToString(), true, 3), (su.MainIndex, su.SubIndex, su.DataType, su.Value, su.FailureThenJumpLine, su.LineNum));
                var io = s.IOMapParams.Single();
                Assert.Equal(("#x6040", 0, "D" + (100 + i), "UINT"), (io.MainIndex, io.SubIndex, io.Addr, io.Entry.DataType));
            }
        }
    }
}
