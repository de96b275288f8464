using System.Collections.Generic;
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

        // Job 31: V2 PDO and SM assignment rules (AllPdoParams from the device, PdoParams.Assgin/Sort, SmParams).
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

            // TX unassign sets 4 on the PDO, then (smIndex != 0) every PDO with Istx != val gets 2;
            // the index check rejects out-of-range PDOs.
            Assert.False(all.TxPdos.Assgin(0, (int)SlavePDOType.PdoTypeTX, false));
            Assert.Equal(2, all.TxPdos[0].Assign);
            Assert.False(all.TxPdos.Assgin(5, (int)SlavePDOType.PdoTypeTX, true));

            // Sort: by index, with PDOs related to the default entry appended again.
            all.RxPdos.Sort();
            Assert.Equal(new uint[] { 0x1600, 0x1601, 0x1602, 0x1601 }, all.RxPdos.ConvertAll(p => p.Index).ToArray());

            Assert.Equal(new[] { 2, 3 }, new SmParams(dev.Sms).GetInputOutputSmIndex().ToArray());
        }
    }
}
