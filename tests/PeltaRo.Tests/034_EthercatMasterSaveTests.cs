using System;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using DataSystem.ModuleConfigData.EthercatMasterConfig;
using EthercatParamsConfig.DeviceLibrary;
using EthercatParamsConfigV2.Ctrl;
using EthercatParamsConfigV2.Data.Zone;
using Xunit;

namespace PeltaRo.Tests
{
    public class EthercatMasterSaveTests
    {
        // Save2ToCfg (V1) looks its slaves up in the ESI library (vendor 0x9A, product 0x1234) that the 034 tests' static set-up writes
        static EthercatMasterSaveTests() => RuntimeHelpers.RunClassConstructor(typeof(EthercatParamsConfigTests).TypeHandle);

        static PdoInfo Pdo(uint index, string type, string entryIndex)
        {
            var e = new EntryInfo { Index = entryIndex, SubIndex = "0", BitLen = 16, Name = "e", DataType = "UINT", MaxVal = "100" };
            e.Val.Add(new EntryInfo_Val { NameVal = "On", Value = "1" });
            var p = new PdoInfo { Index = index, Name = "P" + index, Sync = "2", Type = type };
            p.Entrys.Add(e);
            return p;
        }

        static EthercatMasterSaveDataV2 MasterV2()
        {
            var slave = new ECatSlaveSaveData { Order = 3, NameID = 7, Name = "Drive" };
            slave.GeneralInfoSave.VenderID = 0x9A;
            slave.GeneralInfoSave.ProductCode = 0x1234;
            slave.GeneralInfoSave.TypeName = "ABC";
            slave.GeneralInfo.Entrys.Add(new EntryInfo { Index = "#x6040", SubIndex = "0", BitLen = 16, Name = "Control" });
            slave.GeneralInfo.Pdos.Add(Pdo(0x1A00, "OutPut", "#x6041"));
            slave.GeneralInfo.Pdos.Add(Pdo(0x1600, "Input", "#x6040"));
            slave.StartUps.Add(new StartUpV2 { Override = true, SdoIndex = 0x6060, SdoSubIndex = 0, Data = 8, Length = 1, Attribute = 1 });
            slave.SMs.Add(new SmSave { m_strCode = "Outputs", m_uSMStart = 0x1100, m_uSMLength = 6, m_strFlags = "#x64" });
            slave.IOMaps.Add(new IOMap { Name = "Ctl", DataName = "D100", DesEntry = "#x6040:0", BitSize = 16, Offset = 4, DataType = 2, UnmappedArry = new[] { 1, 2, 3 }, GetAssign = true });
            var v2 = new EthercatMasterSaveDataV2 { CycleTimeUS = 1000, Priority = 2 };
            v2.EtherCatSlaves.Add(slave);
            return v2;
        }

        [Fact]
        public void MasterSave2ToSave1_CopiesMasterAndEachSlave()
        {
            var v1 = new EthercatMasterSaveData();
            new EthercatMasterChange().MasterSave2ToSave1(MasterV2(), v1);

            Assert.Equal(1000u, v1.m_uCycleTime);
            Assert.Equal(2, v1.m_iPriority);
            var s = Assert.Single(v1.m_EtherCatSave);
            Assert.Equal(3, s.m_Index);
            Assert.Equal(0x9Au, s.m_uVenderID);
            Assert.Equal(0x1234u, s.m_uProductCode);
            Assert.Equal("ABC", s.m_Info.TypeName);

            Assert.Equal(0x6060u, Assert.Single(s.m_StartUpSave).m_uSdoIndex);
            Assert.True(Assert.Single(s.m_slaveStartUpV2).Override);

            var io = Assert.Single(s.m_IOMapData);
            Assert.Equal(3u, io.m_uUnmappedSize);
            Assert.Equal(16u, io.m_uMinBitSize);
            Assert.True(io.m_bSmAssign);
            Assert.Same(io.m_btArrUnmapped, Assert.Single(s.IO).UnmappedArry);
            Assert.Equal("D100", s.IO[0].DataName);

            Assert.Equal("#x6040", Assert.Single(s.m_EntrySave).Index);
            // Rx comes from the "Input" PDO, Tx from "OutPut", each with its entries and named values.
            var rx = Assert.Single(s.PdosTypeRx);
            Assert.Equal(0x1600u, rx.Index);
            Assert.Equal("#x6040", Assert.Single(rx.Entrys).Index);
            Assert.Equal("On", Assert.Single(rx.Entrys[0].ValItems).NameVal);
            Assert.Equal(0x1A00u, Assert.Single(s.PdosTypeTx).Index);
            Assert.Equal("100", s.PdosTypeTx[0].Entrys[0].MaxVal);
        }

        [Fact]
        public void MasterSave2ToSave1_SlaveWithoutOutputPdo_KeepsAnEmptyTxSlot()
        {
            var v2 = MasterV2();
            v2.EtherCatSlaves[0].GeneralInfo.Pdos.RemoveAll(p => p.Type == "OutPut");
            var v1 = new EthercatMasterSaveData();
            new EthercatMasterChange().MasterSave2ToSave1(v2, v1);
            var s = Assert.Single(v1.m_EtherCatSave);
            Assert.Equal(0x1600u, Assert.Single(s.PdosTypeRx).Index);
            Assert.Empty(Assert.Single(s.PdosTypeTx).Entrys);
        }

        // Save data -> cfg, V2 (EthercatDevParamsConfigV2) and V1 (EthercatDevParamsConfigV1).
        [Fact]
        public void Save2ToCfg_BuildsSlavesFromSave()
        {
            var cfg = (EthercatParamsConfigV2.EthercatDevParamsConfigV2)new EthercatMasterSaveToCfg().Save2ToCfg(MasterV2(), null);
            Assert.Equal(1000, cfg.MasterDev.SyncTime);
            var s = Assert.Single(cfg.SlaveDevs);
            Assert.Equal(3, s.DevNum);
            Assert.Equal("Drive", s.Name);
            Assert.Equal("0x9A", s.VenderID);
            Assert.Equal("#x00001234", s.ProductCode);
            var su = Assert.Single(s.StartupParams);
            Assert.Equal(("#x6060", "8", 8, true), (su.Entry.Index, su.Value, su.Entry.BitLen, su.FailureThenExit));
            Assert.Equal(("Outputs", "#x1100", 6, "#x64"), (s.SmParams.Single().Type, s.SmParams[0].StartAddress, s.SmParams[0].DefaultSize, s.SmParams[0].ControlByte));
            var io = Assert.Single(s.IOMapParams);
            Assert.Equal("D100", io.DataName);
            Assert.Equal(4, io.Offset);
            Assert.True(io.Assign);
            Assert.Equal("#x6040", Assert.Single(Assert.Single(s.AllPdoParams.RxPdos).Entrys).Index);
            Assert.Equal(0x1A00u, Assert.Single(s.AllPdoParams.TxPdos).Index);
            Assert.True(s.AllPdoParams.TxPdos[0].IsTx());

            var cfg1 = (EthercatParamsConfig.EthercatDevParamsConfigV1)new EthercatParamsConfig.Ctrl.EthercatMasterSaveToCfg().Save2ToCfg(MasterV2(), null);
            var s1 = Assert.Single(cfg1.SlaveDevs);
            Assert.Equal(3, s1.DevNum);
            Assert.Equal("Drive", s1.Name);
            Assert.Equal("#x0000009A", s1.VenderID);
            Assert.Equal(("#x1100", "#x1600", "#x6060", "D100", 16), (s1.SmParams.Single().StartAddress, s1.AllPdoParams.RxPdos.Single().Index,
                s1.StartupParams.Single().MainIndex, s1.IOMapParams.Single().Addr, s1.IOMapParams[0].Entry.BitLen));

            // the old (V1) save form loads the same settings
            var old = new EthercatMasterSaveData();
            new EthercatMasterChange().MasterSave2ToSave1(MasterV2(), old);
            var o1 = ((EthercatParamsConfig.EthercatDevParamsConfigV1)new EthercatParamsConfig.Ctrl.EthercatMasterSaveToCfg().Save1ToCfg(old, null)).SlaveDevs.Single();
            Assert.Equal(("#x1100", 2, 3, true, "D100"), (o1.SmParams.Single().StartAddress, o1.AllPdoParams.RxPdos.Single().SmVal, o1.AllPdoParams.TxPdos.Single().SmVal,
                o1.StartupParams.Single().FailureThenExit, o1.IOMapParams.Single().Addr));

            var back = new ECatSlaveSaveData();
            new EthercatParamsConfig.Ctrl.EthercatMasterSaveToCfg().SlaveBaseV2(back, s1);
            Assert.Equal(0x1234u, back.GeneralInfoSave.ProductCode);
            Assert.Equal(3, back.Order);
        }
    }
}
