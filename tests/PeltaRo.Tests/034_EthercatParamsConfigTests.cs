using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EthercatParamsConfig;
using EthercatParamsConfig.EthDataRW;
using EthercatParamsConfig.MasterConfig;
using EthercatParamsConfig.EthercatConfig;
using EthercatParamsConfig.COEOnline;
using EthercatParamsConfig.Oscilloscope;
using EthercatParamsConfig.NC;
using EthercatMasterStandIn;
using Xunit;

namespace PeltaRo.Tests
{
    public class EthercatParamsConfigTests
    {
        static readonly Assembly Asm = typeof(EthercatComm).Assembly;
        static readonly string EthDir = Path.Combine(Application.StartupPath, "ethercat");

        // The ESI library loads once per process from <StartupPath>/ethercat/vendorxml: write it before any use.
        static EthercatParamsConfigTests()
        {
            Directory.CreateDirectory(Path.Combine(EthDir, "vendorxml"));
            var info = new EtherCATInfo
            {
                Vendor = new VendorInfo { Id = "#x9A", Name = "TestVendor" },
                Descriptions = new DescriptionsInfo
                {
                    Groups = new List<GroupInfo>(),
                    Devices = new List<DeviceInfo> { new DeviceInfo {
                        DevType = new DeviceType { ProductCode = "#x1234", RevisionNo = "#x1", TypeName = "Drive" },
                        Name = "TestDrive",
                        Profile = new ProfileInfo { ProfileNo = "402" },
                        Sms = new List<SmInfo>(),
                        RxPdos = new List<PdoInfo> { new PdoInfo { Index = "#x1600", Sm = "2", Excludes = new List<string>(),
                            Entrys = new List<EntryInfo> { new EntryInfo { Index = "#x6040", SubIndex = "0", BitLen = 16, Name = "Controlword", DataType = "UINT" } } } },
                        TxPdos = new List<PdoInfo> { new PdoInfo { Index = "#x1A00", Sm = "5", Excludes = new List<string>(),
                            Entrys = new List<EntryInfo> { new EntryInfo { Index = "#x6041", SubIndex = "0", BitLen = 16, Name = "Statusword", DataType = "UINT" } } } },
                    } }
                }
            };
            Utils.WriteToXMLFile(info, Path.Combine(EthDir, "vendorxml", "TestVendor.xml"));
            Utils.WriteToXMLFile(new Profile { ProfileNo = "402", Dictionary = Dict() }, Path.Combine(EthDir, "vendorxml", "Profile402.xml"));
        }

        static DictionaryInfo Dict()
        {
            Func<string, int, DataTypeInfo> bt = (n, b) => new DataTypeInfo { Name = n, BitSize = b, SubItems = new List<SubItemInfo>() };
            var dt1600 = new DataTypeInfo { Name = "DT1600", BitSize = 48, SubItems = new List<SubItemInfo> {
                new SubItemInfo { SubIdx = "0", Name = "Count", Type = "USINT", BitSize = 8, Flags = new FlagsInfo { Access = "ro" } },
                new SubItemInfo { SubIdx = "1", Name = "Entry1", Type = "UDINT", BitSize = 32, BitOffs = 16, Flags = new FlagsInfo { Access = "rw", PdoMapping = "R" } } } };
            return new DictionaryInfo
            {
                DataTypes = new List<DataTypeInfo> { bt("UINT", 16), bt("USINT", 8), bt("UDINT", 32), dt1600 },
                Objects = new List<ObjectInfo> {
                    new ObjectInfo { Index = "#x1600", Name = "RxPdo", Type = "DT1600", BitSize = 48,
                        Info = new ObjectValInfo { SubItems = new List<ObjectSubItemInfo> { new ObjectSubItemInfo { Name = "Count" }, new ObjectSubItemInfo { Name = "Entry1" } } } },
                    new ObjectInfo { Index = "#x6040", Name = "Controlword", Type = "UINT", BitSize = 16, Flags = new FlagsInfo { Access = "rw", PdoMapping = "R" } },
                    new ObjectInfo { Index = "#x6041", Name = "Statusword", Type = "UINT", BitSize = 16, Flags = new FlagsInfo { Access = "ro", PdoMapping = "T" } } }
            };
        }

        static object Call(string type, string method, object[] args)
        {
            var m = Asm.GetType(type, true).GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
                .First(x => x.Name == method && x.GetParameters().Length == args.Length
                    && x.GetParameters().Select((p, i) => args[i] == null || p.ParameterType.IsByRef || p.ParameterType.IsInstanceOfType(args[i])).All(b => b));
            return m.Invoke(null, args);
        }

        // A reply of the device stand-in: status block 0xFFF1 {status, func, err, progress} plus the data blocks.
        static byte[] Reply(Action<FileProtocolWriter> body, byte status = 0)
        {
            var w = new FileProtocolWriter();
            w.AddWithHead((ushort)0xFFF1, new byte[] { status, 0, 0, 100, 0, 0, 0, 0 });
            body?.Invoke(w);
            return w.TotalBuf();
        }

        [Fact]
        public void CheckRulesParseAndBuildRegisterAndIndexTexts()
        {
            var a = new object[] { "HD100", null, null };
            Assert.True((bool)Call("EthercatParamsConfig.CheckRules", "ParseRegAddr", a));
            Assert.Equal((ushort)136, a[1]);
            Assert.Equal((ushort)100, a[2]);
            var b = new object[] { (ushort)3, 1u, null };
            Call("EthercatParamsConfig.CheckRules", "CreateRegAddr", b);
            Assert.Equal("SD1", b[2]);
            Assert.Equal(0x1600, Call("EthercatParamsConfig.CheckRules", "IndexToIntVal", new object[] { "#x1600" }));
            Assert.Equal(26, Call("EthercatParamsConfig.CheckRules", "SubIndexToIntVal", new object[] { "1A" }));
            Assert.Equal(10, Call("EthercatParamsConfig.CheckRules", "SubIndexToIntVal", new object[] { "10" }));
            Assert.Equal(16, Call("EthercatParamsConfig.CheckRules", "SubIndexToIntVal", new object[] { "#x10" }));
            Assert.Equal(0x12, Call("EthercatParamsConfig.CheckRules", "ESCAddressToIntVal", new object[] { "0x0012ab" }));
            var ex = Assert.Throws<TargetInvocationException>(() => Call("EthercatParamsConfig.CheckRules", "FromHex", new object[] { "12" }));
            Assert.Contains("12", ex.InnerException.Message);
        }

        [Fact]
        public void EntryValueCodecConvertsBothWays()
        {
            Assert.Equal(new byte[] { 0x10, 0x00 }, EntryInfo_Val.ValToByteArray("0x10", "UINT"));
            Assert.Equal("-1", EntryInfo_Val.ByteArrayToVal(new byte[] { 0xFF }, "SINT"));
            Assert.Equal(new byte[] { 0x10, 0x27, 0, 0 }, EntryInfo_Val.ValToByteArray("10000", "UDINT"));
        }

        [Fact]
        public void BoolAndBit2ValuesAreWrittenAsRead()
        {
            // A BOOL read back (e.g. a stored startup parameter) gives "1"; saving it again must write 1. A failed conversion shows a message box: close it.
            using (var t = new Timer { Interval = 50 })
            {
                t.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.GetType().DeclaringType == typeof(MessageBox)).ToList().ForEach(f => f.Close());
                t.Start();
                string one = EntryInfo_Val.ByteArrayToVal(new byte[] { 1 }, "BOOL");
                Assert.Equal(new byte[] { 1 }, EntryInfo_Val.ValToByteArray(one, "BOOL"));
                byte[] b;
                Assert.True(EntryInfo_Val.CheckValThenConvertToByteArry(one, "BOOL", out b));
                Assert.Equal(new byte[] { 1 }, b);
                Assert.Equal(new byte[] { 2, 0, 0, 0 }, EntryInfo_Val.ValToByteArray("2", "BIT2"));
            }
        }

        [Fact]
        public void PdoSizeArithmeticRefusesMoreThan32Bytes()
        {
            Assert.Equal("1.5", new ByteBitSize(13).ToString());
            var pdo = new PdoInfo { Entrys = Enumerable.Range(0, 15).Select(i => new EntryInfo { BitLen = 16 }).ToList() };
            Assert.Equal(240, pdo.TotalSize.BitLen);
            string c;
            Assert.True(pdo.CanModifyEntry(32, out c));
            Assert.Equal("PDO内容最大不能超过32字节。", c);
            Assert.False(pdo.CanModifyEntry(16, out c));
        }

        [Fact]
        public void DictionaryTreeFindsEntriesAndWriteAccess()
        {
            var roots = DictionaryInfoTree.Create(new FastDictionaryInfo(Dict()), DictionaryInfoTree.PdoMapFilter.Rx);
            Assert.Equal(2, roots.Count);
            EntryInfo e;
            DictionaryInfoTree.FindEntry(roots, 0x1600, 1, out e);
            Assert.Equal("#x1600", e.Index);
            Assert.Equal(32, e.BitLen);
            Assert.Equal("UDINT", e.DataType);
            Assert.True(DictionaryInfoTree.EntryCanWrite(roots, 0x6040, 0));
        }

        [Fact]
        public void DictionaryTreeTakesAStructSubItemWithoutFlags()
        {
            var dict = Dict();
            dict.DataTypes.Single(d => d.Name == "DT1600").SubItems[1].Flags = null;
            var roots = DictionaryInfoTree.Create(new FastDictionaryInfo(dict), DictionaryInfoTree.PdoMapFilter.All);
            EntryInfo e;
            DictionaryInfoTree.FindEntry(roots, 0x1600, 0, out e);
            Assert.Equal(("USINT", 8), (e.DataType, e.BitLen));
        }

        [Fact]
        public void SiiEepromParsesIntoEsiModel()
        {
            var buf = new byte[128];
            new byte[] { 0x9A, 0, 0, 0, 0x34, 0x12, 0, 0, 2, 0, 1, 0 }.CopyTo(buf, 16);
            var cats = new byte[] { 0x0A, 0, 4, 0, 2, 3, (byte)'A', (byte)'B', (byte)'C', 1, (byte)'Z', 0,
                                    0x1E, 0, 2, 0, 1, 0, 1, 2, 0xFF, 0xFF };
            var sii = buf.Concat(cats).ToArray();
            var esi = new ESIInformation();
            Assert.True(esi.CheckSIIBuf(sii, "#x9A", "#x00001234", "#x00010002"));
            Assert.False(new ESIInformation().CheckSIIBuf(sii, "#x9A", "#x00001235", "#x00010002"));
            // a slave without TxPDO, RxPDO and FMMU categories parses with empty lists
            typeof(ESIInformation).GetMethod("ParseSIIBuf", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(esi, new object[] { sii });
            var scanned = esi.Descriptions.Devices.Single();
            Assert.Equal((0, 0, 0), (scanned.TxPdos.Count, scanned.RxPdos.Count, scanned.Fmmus.Count));
            var s = new object[] { new byte[] { 2, 3, (byte)'A', (byte)'B', (byte)'C', 1, (byte)'Z' }, null };
            Call("EthercatParamsConfig.STRINGS_Native", "ParseSIISTRINGSInfo", s);
            Assert.Equal(new[] { "ABC", "Z" }, ((STRINGDatas)s[1]).Select(x => x.Data));
            var f = new object[] { new byte[] { 1, 2, 3, 0 }, null };
            Call("EthercatParamsConfig.FMMU_Native", "ParseFUUMInfo", f);
            Assert.Equal(new[] { "Outputs", "Inputs", "MBoxState" }, (List<string>)f[1]);
        }

        [Fact]
        public void DeviceLibraryLoadsEsiFilesAndFillsProfile402()
        {
            var info = EtherCATInfo.Find(0x9A, 0x1234, 1);
            Assert.NotNull(info);
            Assert.Equal("TestDrive", info.Descriptions.Devices[0].Name);
            Assert.Equal(3, info.Descriptions.Devices[0].Profile.Dictionary.Objects.Count);
            Assert.Same(info, EtherCATInfo.Find("#x9A", "#x1234", "#x1"));
            Assert.Null(EtherCATInfo.Find(0x9A, 0x1234, 2));
        }

        static EthercatDevParams OneSlave()
        {
            var devs = new EthercatDevParams { MasterDev = new EthercatMasterDevParam { SyncTime = 1000, AddressingByalias = true, GeneralTimeout = new GeneralTimeOut() }, SlaveDevs = new EthercatSlaveDevParams() };
            var slave = EthercatSlaveDevParam.GenerateSlaveDevParam(0, 0x9A, 0x1234, 1, 1000);
            slave.IOMapParams.Add(new IOMapParam { MainIndex = "#x6040", SubIndex = 0, Addr = "D100", Entry = slave.AllPdoParams.RxPdos[0].Entrys[0] });
            devs.SlaveDevs.Add(slave);
            return devs;
        }

        [Fact]
        public void ConfigurationDownloadRoundTripsThroughFileProtocol()
        {
            var devs = OneSlave();
            Assert.Equal(500, devs.SlaveDevs[0].GeneralParams.ShiftTime);
            var w = new FileProtocolWriter();
            Call("EthercatParamsConfig.EthercatDevParams_Native", "Create", new object[] { w, devs });
            var back = new EthercatDevParams { MasterDev = new EthercatMasterDevParam(), SlaveDevs = new EthercatSlaveDevParams() };
            using (var r = new FileProtocolReader(w.TotalBuf()))
            {
                Assert.True(r.Parse());
                Assert.True((bool)Call("EthercatParamsConfig.EthercatDevParams_Native", "Parse", new object[] { r, back }));
            }
            Assert.Equal(1000, back.MasterDev.SyncTime);
            Assert.False(back.MasterDev.AddressingByalias);
            var s = back.SlaveDevs.Single();
            Assert.Equal(2, s.AllPdoParams.RxPdos[0].SmVal);
            Assert.Equal("#x6040", s.AllPdoParams.RxPdos[0].Entrys[0].Index);
            Assert.Equal(4, s.AllPdoParams.TxPdos[0].SmVal);
            Assert.Equal("D100", s.IOMapParams.Single().Addr);
            Assert.Equal(500, s.GeneralParams.ShiftTime);
        }

        [Fact]
        public void UploadKeepsEachSlaveInItsPlaceWhenAnEarlierOneLacksItsDescription()
        {
            // the PLC holds a slave with no ESI in the library (placeholder) before a known one; the project has the same two
            var devs = OneSlave();
            devs.SlaveDevs[0].DevNum = 1;
            devs.SlaveDevs.Insert(0, EthercatSlaveDevParam.GenerateSlaveDevParam(0, 0x9A, 0x1234, 1, 1000));
            devs.SlaveDevs[0].VenderID = "#x77";
            var w = new FileProtocolWriter();
            Call("EthercatParamsConfig.EthercatDevParams_Native", "Create", new object[] { w, devs });
            var project = new EthercatDevParams { MasterDev = new EthercatMasterDevParam(), SlaveDevs = new EthercatSlaveDevParams { EthercatSlaveDevParam.GenerateSlaveDevParam(0, 0x77, 0x88, 1, 1000), EthercatSlaveDevParam.GenerateSlaveDevParam(1, 0x9A, 0x1234, 1, 1000) } };
            using (var r = new FileProtocolReader(w.TotalBuf()))
            using (var t = new Timer { Interval = 50 })
            {
                t.Tick += (o, e) => Application.OpenForms.Cast<Form>().Where(f => f.GetType().DeclaringType == typeof(MessageBox)).ToList().ForEach(f => f.Close());
                t.Start();
                Assert.True(r.Parse());
                Call("EthercatParamsConfig.EthercatDevParams_Native", "Parse", new object[] { r, project });
            }
            Assert.StartsWith("lack of xml:", project.SlaveDevs[0].Name);
            Assert.Equal("D100", project.SlaveDevs[1].IOMapParams.Single().Addr);
        }

        struct ScanInfo { public int Vendor, Product, Revision; }

        [Fact]
        public void ScanRequestAndReplyBuildSlavesFromLibraryOrPlaceholder()
        {
            var req = EtherCatSlaveScan.CreateScanAllSlavesRequestBuf(3000);
            using (var r = new FileProtocolReader(req)) { Assert.True(r.Parse()); Assert.NotEqual(0, r.GetDataPointerByType(0xFFF0).BlockIndex); }
            var reply = Reply(w => w.AddWithHead((ushort)FileProtocolReader.BlockTypeEnum.BaseInfo,
                new[] { new ScanInfo { Vendor = 0x9A, Product = 0x1234, Revision = 1 }, new ScanInfo { Vendor = 0x77, Product = 0x88, Revision = 2 } }));
            var a = new object[] { reply, null };
            Assert.True((bool)Call("EthercatParamsConfig.EthercatSlaveScan_Native", "ParseScanBufAllSlaves", a));
            var devs = (EthercatDevParams)a[1];
            Assert.Equal(2, devs.SlaveDevs.Count);
            Assert.Equal("TestDrive", devs.SlaveDevs[0].Name);
            Assert.StartsWith("lack of xml:", devs.SlaveDevs[1].Name);
            Assert.Equal("119", devs.SlaveDevs[1].VenderID);
            string err = "";
            Assert.True(EtherCatSlaveScan.IsFunctionSucceed(reply, ref err));
            Assert.False(EtherCatSlaveScan.IsFunctionSucceed(Reply(null, 1), ref err));
        }

        [Fact]
        public void EscRegisterRequestAndReplyWords()
        {
            var req = ESCRegPara.CreateReadESCRequsetBuf(1, 100, 0x12, 2);
            using (var r = new FileProtocolReader(req))
            {
                Assert.True(r.Parse());
                Assert.Equal(8, r.GetBufSize(r.GetDataPointerByType((ushort)FileProtocolReader.BlockTypeEnum.BaseInfo)));
            }
            var vals = new List<ushort>();
            var reply = Reply(w => w.AddWithHead((ushort)FileProtocolReader.BlockTypeEnum.BaseInfo, new ushort[] { 7, 0x1234 }));
            Assert.True((bool)Call("EthercatParamsConfig.ESCReg_Native", "ParseESCRegVal", new object[] { reply, vals }));
            Assert.Equal(new ushort[] { 7, 0x1234 }, vals);
        }

        [Fact]
        public void CoeOnlineRequestAndReplyCarryValuesAndErrors()
        {
            ErrorCode.InitErrCodeDict();
            var roots = DictionaryInfoTree.Create(new FastDictionaryInfo(Dict()), DictionaryInfoTree.PdoMapFilter.All);
            EntryInfo e;
            DictionaryInfoTree.FindEntry(roots, 0x6040, 0, out e);
            var item = new CoeOnlineItem { Value = "15" };
            item.InitCoE(e, 0);
            Assert.Equal(0x6040u, item.Index);
            var req = item.CreateEditRequestBuf("#x9A", "#x1234", 100, 0);
            using (var r = new FileProtocolReader(req))
            {
                Assert.True(r.Parse());
                var buf = r.GetDataPointerByType((ushort)FileProtocolReader.BlockTypeEnum.CoeOnlineBuf);
                Assert.Equal(4u, r.GetArrayCount(buf));
            }
            var reply = Reply(w =>
            {
                w.AddWithHead((ushort)FileProtocolReader.BlockTypeEnum.CoeOnline, new ulong[] { 0x0000_0000_6040_1000UL, 0x0004_0100_6040_1000UL });
                w.AddWithHead((ushort)FileProtocolReader.BlockTypeEnum.CoeOnlineBuf, new byte[] { 15, 0, 0, 0, 0, 0, 2, 6 });
            });
            var a = new object[] { reply, null, roots };
            Assert.True((bool)Call("EthercatParamsConfig.CoeOnline_Item_Native", "Parse", a));
            var items = (CoeOnlineItems)a[1];
            Assert.Equal("15", items[0].Value);
            Assert.Equal("This object does not exist in the object directory", items[1].Value);
        }

        [Fact]
        public void OscilloscopeConfigAndSamplesDecode()
        {
            var items = new OscilloscopeItems { new OscilloscopeItem("D10", RegDataType.INT16, 1), new OscilloscopeItem("M5", RegDataType.BIT, 3) };
            using (var r = new FileProtocolReader(items.CreateOscopeBuf()))
            {
                Assert.True(r.Parse());
                Assert.Equal(2u, r.GetArrayCount(r.GetDataPointerByType(4)));
            }
            Assert.Equal(1, items[1].Count);
            Assert.Equal(PeltaRo.XDPLC.Plugins.Utility.DataType.INT, (PeltaRo.XDPLC.Plugins.Utility.DataType)items[0].GetType()
                .GetMethod("ToDataType", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(items[0], null));
        }

        [Fact]
        public void ErrorTablesTranslateCodes()
        {
            ErrorCode.InitErrCodeDict();
            Assert.Equal("This object does not exist in the object directory", ErrorCode.GetCOEErrInfo(new byte[] { 0, 0, 2, 6 }));
            Assert.Equal("EEPROM error", ErrorCode.GetStatusErrInfo(0x51));
            Assert.Equal("UnknownErr", ErrorCode.GetStatusErrInfo(0x7777));
        }

        [Fact]
        public void FunctionScheduleAndNcTablesLoadFromXml()
        {
            Directory.CreateDirectory(EthDir);
            string func = "<Func><name>{0}</name><schedule string=\"s\" string_en=\"s\">1</schedule><err string=\"x{0}\" string_en=\"y{0}\">7</err></Func>";
            File.WriteAllText(Path.Combine(EthDir, "FuncSchedule.xml"), "<?xml version=\"1.0\"?><FuncSchedule><FuncDir>"
                + string.Concat(new[] { "EtherCATConfig", "COEOnline", "ESCReg", "Scan" }.Select(n => string.Format(func, n)))
                + "</FuncDir><ErrDir><err string=\"c\" string_en=\"d\">9</err></ErrDir><PdoCheck><isActive>1</isActive></PdoCheck></FuncSchedule>");
            Lang.Nation = "zh-CHS";
            EtherCATCommInfo.Init();
            Assert.Equal("xScan", EtherCATCommInfo.Scan.err[7]);
            Assert.Equal("c", EtherCATCommInfo.ESCReg.err[9]);
            Assert.True(EtherCATCommInfo.PdoCheck.Check);

            File.WriteAllText(Path.Combine(EthDir, "NCFuncInfo.xml"), "<?xml version=\"1.0\"?><NCFuncShedule><General/><DebugAndControl>"
                + "<Func><Name>Enable</Name><EnumName>Enable</EnumName><Reg>M100</Reg><Type>BIT</Type><Offset>10</Offset></Func></DebugAndControl><AlarmInfo><Value>1</Value><Comment>a</Comment><Comment_en>b</Comment_en></AlarmInfo></NCFuncShedule>");
            NCFunctionCommInfo.InitNCFuncInfo();
            Assert.Equal("M120", NCFunctionCommInfo.OffsetRegAddr(NCFunctionCommInfo.NCFuncRegisters.Enable, 2));
            Assert.Equal(2, NCFunctionCommInfo.JugeTypeSize("DINT"));
            Assert.Equal("ON", NCFunctionCommInfo.ByteArrayToVal(new byte[] { 1, 0, 0, 0 }, "BIT"));
        }

        // The tables the program ships (ethercat/ beside it, here the test's output folder) load at module load.
        [Fact]
        public void ModuleLoadReadsTheShippedNcTableAndErrorTables()
        {
            string shipped = Path.Combine(Path.GetDirectoryName(Asm.Location), "ethercat");
            foreach (var f in new[] { "FuncSchedule.xml", "NCFuncInfo.xml" })
                File.Copy(Path.Combine(shipped, f), Path.Combine(EthDir, f), true);
            MultiAxisControl.AxisMaxNum = 0;
            ModelModuleManagement.ModuleRegistry.ReloadModules();
            Assert.Equal(32, MultiAxisControl.AxisMaxNum);
            Assert.Equal("This object does not exist in the object directory", ErrorCode.GetCOEErrInfo(BitConverter.GetBytes(0x06020000)));
            Assert.Equal(new[] { "M2001", "M2033", "M2065", "M2097", "M2129", "D2002", "D2066", "D2130", "D2193" },
                new[] { "Enable", "Left_Point_Move", "Right_Point_Move", "Clear_Alarm", "Error_Status", "Current_Pos", "Set_Pos", "Set_Velo", "Error_Alarm" }
                    .Select(n => NCFunctionCommInfo.OffsetRegAddr((NCFunctionCommInfo.NCFuncRegisters)Enum.Parse(typeof(NCFunctionCommInfo.NCFuncRegisters), n), 1)));

            // 402 drives without a dictionary of their own get the shipped one's objects (CoE view, start-up editor)
            var profile = new Profile();
            Utils.ReadFromXMLFile(ref profile, Path.Combine(shipped, "vendorxml", "Profile402.xml"));
            var roots = DictionaryInfoTree.Create(new FastDictionaryInfo(profile.Dictionary), DictionaryInfoTree.PdoMapFilter.All);
            Assert.Equal(4, roots.Count);
            DictionaryInfoTree.FindEntry(roots, 0x60C2, 2, out EntryInfo e);
            Assert.Equal(("SINT", 8), (e.DataType, e.BitLen));
            Assert.True(DictionaryInfoTree.EntryCanWrite(roots, 0x6060, 0));
        }

        [Fact]
        public void LanguageSwitchTranslatesBuiltInTexts()
        {
            try
            {
                Lang.Nation = "en";
                Assert.Equal("Existed address", Lang.Tr("地址重复"));
                Lang.Nation = "zh";
                Assert.Equal("地址重复", Lang.Tr("地址重复"));
            }
            finally { Lang.Nation = "zh-CHS"; }
        }

        [Fact]
        public void MasterSettingsSortSlavesAndResetShiftTime()
        {
            var devs = new EthercatDevParams { MasterDev = new EthercatMasterDevParam { SyncTime = 1000 }, SlaveDevs = new EthercatSlaveDevParams() };
            foreach (var alias in new uint[] { 5, 1, 3 })
                devs.SlaveDevs.Add(new EthercatSlaveDevParam { DevNum = devs.SlaveDevs.Count, AliasNum = alias, GeneralParams = new GeneralParams(), StartupParams = new StartupParams() });
            MasterConifgView.MasterConfigure.SortDev(true, devs);
            Assert.Equal(new uint[] { 1, 3, 5 }, devs.SlaveDevs.Select(s => s.AliasNum));
            var cfg = new MasterConifgView.MasterConfigure();
            cfg.Init(2000, false, true, new GeneralTimeOut());
            cfg.UpdateSlaves(cfg, devs);
            Assert.All(devs.SlaveDevs, s => Assert.Equal(1000, s.GeneralParams.ShiftTime));
            Assert.Equal(new[] { 0, 1, 2 }, devs.SlaveDevs.Select(s => s.DevNum));
            Assert.Equal(2000, devs.MasterDev.SyncTime);
        }
        // ---- screens (shown under Xvfb, hooks backed by the EtherCAT master stand-in) ----

        static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(o);
        static object Invoke(object o, string name, params object[] args) => o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);

        static EthercatMaster Master()
        {
            var m = new EthercatMaster();
            var s = new Slave { VendorId = 0x9A, ProductCode = 0x1234, RevisionNo = 1 };
            s.Esc[0x12] = 7;
            s.Objects[Tuple.Create(0x6040, 0)] = new byte[] { 15, 0 };
            m.Slaves.Add(s);
            EthercatComm.Scan = r => new ResponseResult("", m.Handle(r));
            EthercatComm.ESCRegComm = r => new ResponseResult("", m.Handle(r));
            EthercatComm.COEComm = r => new ResponseResult("", m.Handle(r));
            return m;
        }

        [Fact]
        public void ConfigPanelScansBusReadsAliasAndPushesIOMapComments()
        {
            var master = Master();
            var devs = OneSlave();
            devs.MasterDev.IsAutoAddRegCommnet = true;
            List<IOMappingAddrComment> got = null;
            EthercatComm.SetIOMappingAddrComment = c => got = c;
            using (var form = new Form())
            {
                var view = new EthercatConfigDevs_view { Dock = DockStyle.Fill };
                form.Controls.Add(view);
                form.Show();
                view.Init(devs);
                view.RefreshIOMap(devs);
                var c = got.Single();
                Assert.Equal((ushort)128, c.RegType);
                Assert.Equal(100u, c.Offset);
                Assert.Equal("Station ID:0,#x6040:0", c.Comment);

                var tree = Field<EthercatDevTree_view>(view, "ethercatDevTree_view1");
                EthercatDevParams scanned = null;
                tree.ScanEvent += d => scanned = d;
                Invoke(tree, "toolBtnScan_Click", null, EventArgs.Empty);
                Assert.Equal("TestDrive", scanned.SlaveDevs.Single().Name);
                Assert.Equal(7u, devs.SlaveDevs[0].AliasNum);
                view.FormClosed();
            }
        }

        [Fact]
        public void SlaveSettingsPanelEditsReachTheModel()
        {
            var devs = OneSlave();
            var second = EthercatSlaveDevParam.GenerateSlaveDevParam(1, 0x9A, 0x1234, 1, 1000);
            devs.SlaveDevs.Add(second);
            using (var form = new Form())
            {
                var view = new EthercatConfig_view { Dock = DockStyle.Fill };
                form.Controls.Add(view);
                form.Show();
                view.RefreshUI(second, devs);
                // IO mapping: the assigned Rx entry gets the first free HD address from 1000, as IOMappingForm says
                Assert.Equal("HD1000", second.IOMapParams.Single().Addr);
                Field<NumericUpDown>(view, "ShiftTime").Value = 250;
                Assert.Equal(250, second.GeneralParams.ShiftTime);
                var pdos = Field<CheckedListBox>(view, "Pdos");
                pdos.SetItemChecked(1, true);   // the Tx PDO goes to SM3
                Assert.Equal(3, second.AllPdoParams.TxPdos[0].SmVal);
                view.RefreshUI(second, devs);
                Assert.Equal(new[] { "HD1000", "HD1001" }, second.IOMapParams.Select(p => p.Addr));
                view.StopThread();
            }
        }

        [Fact]
        public void SelectingStationOneInTheTreeKeepsItsSettingsEditable()
        {
            var devs = OneSlave();
            var second = EthercatSlaveDevParam.GenerateSlaveDevParam(1, 0x9A, 0x1234, 1, 1000);
            second.GeneralParams.ShiftTime = 123;
            devs.SlaveDevs.Add(second);
            using (var form = new Form())
            {
                var view = new EthercatConfigDevs_view { Dock = DockStyle.Fill };
                form.Controls.Add(view);
                form.Show();
                view.Init(devs);
                var tree = Field<EthercatDevTree_view>(view, "ethercatDevTree_view1");
                var panel = Field<EthercatConfig_view>(view, "ethercatConfig_view1");
                Field<BrightIdeasSoftware.TreeListView>(tree, "tlv").SelectObject(second);
                Application.DoEvents();
                Assert.True(panel.Editable);
                Assert.Equal(123, Field<NumericUpDown>(panel, "ShiftTime").Value);
                panel.DeleteEvent(0);   // no slave left
                Assert.False(panel.Editable);
                view.FormClosed();
            }
        }

        [Fact]
        public void CoeOnlineFormReadsObjectValuesFromTheMaster()
        {
            Master();
            var slave = OneSlave().SlaveDevs[0];
            using (var form = new COEOnlineForm())
            {
                form.Show();
                form.RefreshUI(slave, 100, DictionaryInfoTree.PdoMapFilter.All);
                var roots = Field<List<DictionaryInfoTree.ObjectNode>>(form, "m_roots");
                var node = roots.First(r => r.IsMatchIndex(0x6040));
                var item = new CoeOnlineItem();
                item.InitCoE(node.ToEntryInfo_Val().Entry, 0);
                var back = (CoeOnlineItems)Invoke(form, "MoniotrCOEItems", new CoeOnlineItems { item });
                Assert.Equal("15", back.Single().Value);
                form.StopTimer();
            }
        }

        [Fact]
        public void StartupEntryPickerFillsTheEntryAndValue()
        {
            var val = new EntryInfo_Val(new EntryInfo(), "");
            using (var f = new EthercatParamsConfig.PdoDict.SelectPdoDictForm(new FastDictionaryInfo(Dict()), DictionaryInfoTree.PdoMapFilter.All, val, true, false))
            {
                f.Show();
                var tree = Field<TreeView>(f, "Tree");
                tree.SelectedNode = tree.Nodes.Cast<TreeNode>().First(n => n.Text.StartsWith("#x6040"));
                Field<TextBox>(f, "ValueBox").Text = "8";
                Assert.True((bool)Invoke(f, "Apply"));
            }
            Assert.Equal("#x6040", val.Entry.Index);
            Assert.Equal("8", val.Value);
            var startups = new StartupParams { new StartupParam { Entry = val.Entry, Value = val.Value } };
            using (var form = new EthercatParamsConfig.UIStartupParams.StartupParamsForm())
            {
                form.Show();
                form.RefreshUI(new FastDictionaryInfo(Dict()), startups);
                Assert.Equal(1, Field<BrightIdeasSoftware.ObjectListView>(form, "olv").GetItemCount());
            }
            Assert.Equal("#x6040:00", startups[0].IndexInfo);
        }

        [Fact]
        public void MasterDialogKeepsSettingsOnClose()
        {
            var cfg = new MasterConifgView.MasterConfigure();
            cfg.Init(1000, true, false, new GeneralTimeOut());
            using (var dlg = new MasterConifgView(cfg, new List<string> { "TestDrive" }, new List<int> { 0 }))
            {
                dlg.Show();
                Application.DoEvents();
                Field<NumericUpDown>(dlg, "numSyncUnitCycle").Value = 2000;
                Invoke(dlg, "MasterConifgView_FormClosing", dlg, new FormClosingEventArgs(CloseReason.UserClosing, false));
            }
            Assert.Equal(2000, cfg.SyncTime);
        }

        [Fact]
        public void OscilloscopeFormOpensAndHooksInterrupt()
        {
            EthercatComm.InterruptOscilloscope = null;
            using (var form = new OscillationForm())
            {
                form.Show();
                Application.DoEvents();
                Assert.NotNull(EthercatComm.InterruptOscilloscope);
                // opened with no master cycle given, the sample interval starts at the master settings' default
                Assert.Equal(1000, Field<EthercatParamsConfig.Oscilloscope.Chart.ChartConfigView>(form, "chartConfig_view1").GetInterVal());
            }
        }
        [Fact]
        public void EscRegisterViewerShowsReadWords()
        {
            File.WriteAllText(Path.Combine(EthDir, "ESCRegister.xml"), "<?xml version=\"1.0\"?><ESCRegFile><ESCRegisterAvailability>"
                + "<Entry><Address>0x0012</Address><Length>2</Length><Description>Configured Station Alias</Description><RegDescription /></Entry>"
                + "</ESCRegisterAvailability></ESCRegFile>");
            var esc = new ESCRegData();
            esc.GenerateList();
            var alias = esc.entryList.Single(e => e.Description == "Configured Station Alias");
            using (var form = new Form())
            {
                var view = new EthercatParamsConfig.ESCRegisters.OlvReg { Dock = DockStyle.Fill };
                form.Controls.Add(view);
                form.Show();
                view.RefreshUI(esc);
                view.RefreshUI(alias.Address, new List<ushort> { 7 });
            }
            Assert.Equal(7, (int)alias.Value);
        }

        [Fact]
        public void EscRegisterGroupStepsAreHex()
        {
            File.WriteAllText(Path.Combine(EthDir, "ESCRegister.xml"), "<?xml version=\"1.0\"?><ESCRegFile><ESCRegisterAvailability>"
                + "<Entry><Address>0x0600</Address><Length>y=2|n=1</Length><Description>FMMU</Description><RegDescription /></Entry>"
                + "<Entry><Address>0x0600+0x10</Address><Length>2</Length><Description>FMMU y</Description><RegDescription /></Entry>"
                + "</ESCRegisterAvailability></ESCRegFile>");
            var esc = new ESCRegData();
            esc.GenerateList();
            Assert.Equal(new[] { "0600", "0610", "0620" }, esc.entryList.Where(e => e.Description != "Reserved").Select(e => e.Address));
        }
    }
}
