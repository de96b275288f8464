using System.Collections.Generic;
using AnonAddress.Common;
using AnonAddress.Core;
using Support.InstInfoNS;
using Support.POUInfoNS;
using Xunit;

namespace PeltaRo.Tests
{
    public class AnonAddressTests
    {
        private static AnonAddrManager NewManager()
        {
            return new AnonAddrManager(regType => new List<DefineDelegate.RegSectionInfo>
            {
                new DefineDelegate.RegSectionInfo { ObjOffset = 0, ObjNoMin = 0, ObjNoMax = 100 },
            });
        }

        [Fact]
        public void HostFacade_ReadWriteAllocate()
        {
            var m = NewManager();
            Assert.True(m.ReadFromFile("anon.xml", default(Support.ModelVersionInfo.ModelInfoID)));
            Assert.True(m.WriteToFile("anon.xml"));
            m.AllocateAddr(null, out List<AnonVarAddrInfoStruct> r);
            Assert.NotNull(r);
            Assert.Empty(r);
            m.AllocateAddr(new List<AnonVarInfoStruct> { new AnonVarInfoStruct { Name = "a", Size = 1 } }, out r);
            Assert.Empty(r);
            Assert.Null(m.GetAssignRegLst());
        }

        [Fact]
        public void CrcAndSysResInfo_ReportRegisterX()
        {
            var m = NewManager();
            Assert.True(m.GetCRCInfo(new List<VarDataInfo>(), out string crc, out int num, out InternalRegTypeEnum type));
            Assert.Null(crc);
            Assert.Equal(0, num);
            Assert.Equal(InternalRegTypeEnum.X, type);
            Assert.True(m.GetSysResInitInfo(out num, out type));
            Assert.Equal(InternalRegTypeEnum.X, type);
        }

        [Fact]
        public void RangeChecks_AsWritten()
        {
            var m = NewManager();
            int start = 5, count = 3;
            Assert.True(m.CheckIsInAnon(new DataMapInfo(), new DataMapInfo()));
            Assert.True(m.CheckAnyGroupInAnon(InternalRegTypeEnum.D, 0, 10, ref start));
            Assert.Equal(5, start);
            Assert.True(m.CheckInSection(InternalRegTypeEnum.D, 0, 10));
            Assert.True(m.CheckInSectionAndMax(InternalRegTypeEnum.D, 0, 10, ref count));
            Assert.Equal(3, count);
            Assert.True(m.CheckHDNone());
            Assert.False(m.CheckConfigInZone());
            m.Refresh(IECPOUSenderEnum.POU, new ModifyEventArgs());
            m.ShowForm(new Dictionary<string, List<string>>());
        }
    }
}
