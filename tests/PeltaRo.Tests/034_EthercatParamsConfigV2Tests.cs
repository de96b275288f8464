using System.Collections.Generic;
using System.IO;
using EthercatParamsConfig.DeviceLibrary;
using EthercatParamsConfigV2;
using Xunit;

namespace PeltaRo.Tests
{
    public class EthercatParamsConfigV2Tests
    {
        static PdoInfo Pdo(uint index, string sm, params string[] excludes)
        {
            var p = new PdoInfo { Index = index, Sm = sm };
            p.ExcludePdos.AddRange(excludes);
            p.Entrys.Add(new EntryInfo { Index = "#x6040", SubIndex = "0", BitLen = 16 });
            return p;
        }

        // V2 PDO and SM assignment rules (AllPdoParams from the device, PdoParams.Assgin/Sort, SmParams).
        [Fact]
        public void PdoAndSmAssignmentRules()
        {
            var dev = new DeviceInfo
            {
                RxPdos = new List<PdoInfo> { Pdo(0x1600, "2", "#x1601"), Pdo(0x1602, null), Pdo(0x1601, "2") },
                TxPdos = new List<PdoInfo> { Pdo(0x1A00, "3") },
                Sms = new List<SmInfo> { new SmInfo { Type = "mail" }, new SmInfo { Type = "mail" }, new SmInfo { Type = "Outputs" }, new SmInfo { Type = "Inputs" } },
            };
            var all = new AllPdoParams(dev, true);
            Assert.Equal(new[] { 1, 0, 1 }, all.RxPdos.ConvertAll(p => p.Assign).ToArray());
            Assert.Equal(4, all.TxPdos[0].Assign);
            Assert.Equal(SlavePDOType.PdoTypeTX, all.GetPdoType(all.TxPdos[0]));
            Assert.Same(all.RxPdos, all.GetOppositePdoList(all.TxPdos[0]));

            // 0x1600 excludes 0x1601: excluded-by lookup and the exclusion list.
            Assert.Equal("#x1600", all.RxPdos.ExcludeBy(all.RxPdos[2]).ToString());
            Assert.Equal("#x1601", Assert.Single(all.RxPdos.Excludes(all.RxPdos[0])).ToString());

            // TX unassign sets 4 on the PDO; other PDOs of the same direction keep their codes;
            // the index check rejects out-of-range PDOs.
            Assert.True(all.TxPdos.Assgin(0, (int)SlavePDOType.PdoTypeTX, false));
            Assert.Equal(4, all.TxPdos[0].Assign);
            Assert.False(all.TxPdos.Assgin(5, (int)SlavePDOType.PdoTypeTX, true));
            Assert.True(all.RxPdos.Assgin(2, (int)SlavePDOType.PdoTypeRX, false));
            Assert.True(all.RxPdos.Assgin(0, (int)SlavePDOType.PdoTypeRX, true));
            Assert.Equal(new[] { 1, 0, 2 }, all.RxPdos.ConvertAll(p => p.Assign).ToArray());

            // Sort: by index, with PDOs related to the default entry appended again.
            all.RxPdos.Sort();
            Assert.Equal(new uint[] { 0x1600, 0x1601, 0x1602, 0x1601 }, all.RxPdos.ConvertAll(p => p.Index).ToArray());

            Assert.Equal(new[] { 2, 3 }, new SmParams(dev.Sms).GetInputOutputSmIndex().ToArray());
        }

        const string Esi = @"<EtherCATInfo>
  <Vendor><Id>#x9A</Id><Name>Maker</Name></Vendor>
  <Descriptions>
    <Devices>
      <Device>
        <Type ProductCode=""#x1234"" RevisionNo=""#x1"">DRV-1</Type>
        <Name>Servo drive</Name>
        <Sm StartAddress=""#x1000"" DefaultSize=""128"">mail</Sm>
        <Sm StartAddress=""#x1100"">Outputs</Sm>
        <RxPdo Sm=""2""><Index>#x1600</Index><Name>Rx</Name>
          <Entry><Index>#x6040</Index><SubIndex>0</SubIndex><BitLen>16</BitLen><Name>Control</Name></Entry>
          <Entry><Index>#x0</Index><SubIndex>0</SubIndex><BitLen>8</BitLen></Entry>
          <Entry><Index>#x6060</Index><SubIndex>0</SubIndex><BitLen>8</BitLen><Name>Mode</Name></Entry>
        </RxPdo>
        <RxPdo><Index>#x1601</Index><Entry><Index>#x607A</Index><SubIndex>0</SubIndex><BitLen>32</BitLen></Entry></RxPdo>
        <TxPdo Sm=""3""><Index>#x1A00</Index><Entry><Index>#x6041</Index><SubIndex>0</SubIndex><BitLen>16</BitLen><Name>Status</Name></Entry></TxPdo>
      </Device>
      <Device>
        <Type ProductCode=""#x1235"" RevisionNo=""#x1"" ModuleIdent=""#x10"">IO-8</Type>
        <Name>IO coupler</Name>
      </Device>
    </Devices>
    <Modules>
      <Module>
        <Type ModuleIdent=""#x10"">DI8</Type>
        <Name>8 inputs</Name>
        <Sm>Inputs</Sm>
        <TxPdo Sm=""3""><Index>#x1A10</Index><Entry><Index>#x6000</Index><SubIndex>1</SubIndex><BitLen>8</BitLen></Entry></TxPdo>
      </Module>
    </Modules>
  </Descriptions>
</EtherCATInfo>";

        // V2 slave built from a device of the library (loaded ESI), plain and with a module.
        [Fact]
        public void GenerateSlaveDevParam_FromLibraryDevice()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, Esi);
            EtherCATInfo.LoadFromFile(file);
            File.Delete(file);

            var slave = EthercatSlaveDevParam.GenerateSlaveDevParam(5, 0x9A, 0x1234, 1, 25050);
            Assert.Equal(5, slave.FuncMappingNum);
            Assert.Equal("DRV-1", slave.Name);
            Assert.Equal("0x9A", slave.VenderID);
            Assert.Equal("#x1234", slave.ProductCode);
            Assert.Equal(12500, slave.GeneralParams.ShiftTime);
            Assert.Equal(2, slave.SmParams.Count);
            Assert.Empty(slave.ModuleParams);
            // Rx 0x1600 (Sm 2) assigned, 0x1601 (no Sm) not; the IO map has the assigned PDOs' entries
            // but the padding, with bit offsets per direction.
            Assert.Equal(new[] { 1, 0 }, slave.AllPdoParams.RxPdos.ConvertAll(p => p.Assign).ToArray());
            Assert.Equal(new[] { "#x6040", "#x6060", "#x6041" }, slave.IOMapParams.ConvertAll(m => m.MainIndex).ToArray());
            Assert.Equal(new[] { 0, 24, 0 }, slave.IOMapParams.ConvertAll(m => (int)m.Offset).ToArray());
            Assert.True(slave.IOMapParams[2].Direction);

            var modular = EthercatSlaveDevParam.GenerateSlaveDevParam(6, 0x9A, 0x1235, 1, 0);
            Assert.Equal("Inputs", Assert.Single(modular.SmParams).Type);
            Assert.Equal(0x10, Assert.Single(modular.ModuleParams).Ident);
            Assert.Equal("#x6000", Assert.Single(modular.IOMapParams).MainIndex);
            Assert.Equal(1, modular.IOMapParams[0].SubIndex);

            Assert.Null(EthercatSlaveDevParam.GenerateSlaveDevParam(7, 0x9A, 0x9999, 1, 0));
        }
    }
}
