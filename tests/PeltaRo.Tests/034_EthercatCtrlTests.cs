using System.Linq;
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
    }
}
