using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using PeltaRo.App.Common;
using PeltaRo.App.XCPLC;
using PeltaRo.App.XCPLC.CfgFuncB;
using RegMonitorSupport;
using Xunit;

namespace PeltaRo.Tests
{
    public class PeltaRoHostTests
    {
        /// <summary>
        /// Joins the parts to the program as Main does (ModuleRegistry.ReloadModules), over the X-Net
        /// stand-in; the current folder that the C block module's Init moves to the start folder is put back.
        /// </summary>
        internal static void StartModules()
        {
            XNetStandIn.Ensure();
            string cwd = Directory.GetCurrentDirectory();
            try
            {
                ModelModuleManagement.ModuleRegistry.ReloadModules();
                Assert.Equal(Path.GetFullPath(Application.StartupPath), Path.GetFullPath(Directory.GetCurrentDirectory()));
            }
            finally
            {
                Directory.SetCurrentDirectory(cwd);
            }
        }

        [Fact]
        public void ReloadModulesJoinsThePartsHooksToThePlcLinkAndStartsTheFuncBlockModule()
        {
            StartModules();
            Assert.Equal(Path.Combine(Application.StartupPath, "CConstSource"), FuncBlockModule.Core.FunctionModule.CConstSourcePath);

            // A register written through the oscilloscope's hook is read back through the monitor's,
            // a coil set through the EtherCAT part's through the axis part's.
            Oscilloscope.OscilloscopeComm.WritePLCRegShortValue("D321", 1234);
            var st = FreeMonitor.FreeMonitorComm.GetVal(new FreeMonitor.MonitorRegStruct { RegType = Support.InstInfoNS.InternalRegTypeEnum.D, RegNo = 321 }, null);
            Assert.True(st.IsOK, st.ErrStr);
            Assert.Equal("1234", st.Val);
            var bit3 = new FreeMonitor.MonitorRegStruct { RegType = Support.InstInfoNS.InternalRegTypeEnum.D, RegNo = 321, BitOffSet = 3 };
            Assert.True(FreeMonitor.FreeMonitorComm.SetBitOfRegCoil(bit3, true));
            Assert.Equal("1242", FreeMonitor.FreeMonitorComm.GetVal(bit3, null).Val);
            Assert.False(FreeMonitor.FreeMonitorComm.GetVal(bit3, "speed").IsOK);     // a variable has no register address here
            EthercatParamsConfig.EthercatComm.WritePLCCoilValue("M77", true);
            Assert.False(AxisConfiguration.Comm.AxisConfigComm.ReadPLCCoil("M76", 2, out bool[] coils, out string err), err);
            Assert.Equal(new[] { false, true }, coils);
            Assert.True(AxisConfiguration.Comm.AxisConfigComm.ReadPLCReg("Q5", 1, out short[] _, out err));
            Assert.Equal(new short[] { 1242 }, HardIO.HIO.DI_Getter(321, 1));
        }

        [Fact]
        public void RegMonitorGathersTheRegistersOfItsEntriesAndShowsRowsAndFormatsPriorities()
        {
            var entry = new RegMonitorHelper.RegEntry { Pattern = "D100", Priority = 255 };
            Assert.Equal("255", entry.FormatPattern(10));
            Assert.Equal("00ff", entry.FormatPattern(16));
            Assert.Equal("WRONG !!!", entry.FormatPattern(5));

            RegMonitorHelper.entryList.Add(entry);
            try
            {
                var regs = RegMonitorHelper.GatherMonitorInfo();
                Assert.Contains(regs, r => r.RegName == "D100");

                using (var grid = new DataGridView())
                {
                    grid.Columns.Add("k", "k"); grid.Columns.Add("v", "v"); grid.Columns.Add("d", "d");
                    var items = new List<RegMonitorHelper.RegFilterItem> { new RegMonitorHelper.RegFilterItem { Key = "D100", Value = "7", Description = "speed" } };
                    RegMonitorHelper.ShowRegs(items, grid);
                    RegMonitorHelper.ShowRegs(items, grid);
                    Assert.Equal(1, grid.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
                    Assert.Equal("speed", grid.Rows[0].Cells[2].Value);
                }
            }
            finally
            {
                RegMonitorHelper.entryList.Remove(entry);
            }
        }

        [Fact]
        public void SystemRegisterCommentCatalogueLoads214CommentsAndFillsTheSystemCommentTable()
        {
            List<SeriableRegComment.RegComment> comments = null;
            CommentCatalog.RegCommentCatalog.LoadComments(ref comments);
            Assert.Equal(214, comments.Count);
            foreach (var c in comments.Where(c => c.RegName.StartsWith("LX0.")))
                Assert.Equal("LX0.X" + c.RegName.Substring(4), c.Comment);
            Assert.Contains(comments, c => c.RegName == "LD3.8");
            Assert.Contains(comments, c => c.RegName == "LD3.4" && c.Comment == "LD3.L4");
            Assert.Contains(comments, c => c.RegName == "CN3.8" && c.Comment == "CN3.C8");

            // The static constructor of SeriableRegComment loads the same catalogue into its table.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SeriableRegComment).TypeHandle);
            var dict = (Dictionary<string, string>)typeof(SeriableRegComment)
                .GetField("sysRegCommDict", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null);
            Assert.Equal(214, dict.Count);

            // The register monitor gathers the catalogue's registers through new instances of the comment types.
            Assert.Equal(214, RegMonitorHelper.GatherMonitorInfo().Count(r => dict.ContainsKey(r.RegName)));
            var first = new CommentStubs.First.FirstCommentStub { IsMonitor = true };
            try
            {
                Assert.True(new CommentStubs.First.FirstCommentStub().IsMonitor);
                first.PutMoniVals(new List<PeltaRo.XDPLC.Plugins.Utility.RegMonitorInfo> { new PeltaRo.XDPLC.Plugins.Utility.RegMonitorInfo { RegName = "LX0.3", MoniValue = "1" } });
                Assert.Equal("1", new CommentStubs.First.FirstCommentStub().GetMoniValue("LX0.3"));
            }
            finally { first.IsMonitor = false; }

            // The hollow password check refuses.
            var check = typeof(SeriableRegComment).GetMethod("CheckPassword", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            Assert.NotEqual(ErrCodeEnum.NoErr, (ErrCodeEnum)check.Invoke(new SeriableRegComment(), new object[] { null, "any", false }));
        }

        [Fact]
        public void FreqConvConfigCheckPassesWhenItsItemsPass()
        {
            var cfg = new FreqConvConfig();
            Assert.True(cfg.Check(out string err));
            Assert.Null(err);
            cfg.ReadItems.Items = new List<FreqConvItem> { new FreqConvItem { RemoteAddr = "2000", LocalAddr = "D0" } };
            Assert.True(cfg.Check(out err));
        }

        [Fact]
        public void IpDeviceListLoadsTboxThenGboxDevicesAndChecksVersionAndLists()
        {
            var devs = new SeriableIPDevices { Version = 3 };
            Assert.Equal(ErrCodeEnum.SYS_VersionError, devs.LoadDevices(out var list, false));
            Assert.Null(list);

            devs.Version = SeriableIPDevices.CurVersion;
            Assert.Equal(ErrCodeEnum.SYS_SerializeError, devs.LoadDevices(out list, false));

            var id = new byte[] { 1, 2, 3, 4 };
            devs.TBOXDevs = new List<SeriableTBOXDev> { new SeriableTBOXDev { IPDev = new SeriableIPDev { GUID = "t", DeviceName = "tbox", ParamTbl = new ParamAddrTblStruct { DeviceID = id } } } };
            devs.GBOXDevs = new List<SeriableGBOXDev> { new SeriableGBOXDev { IPDev = new SeriableIPDev { GUID = "g", DeviceName = "gbox", ParamTbl = new ParamAddrTblStruct { DeviceID = id } } } };
            Assert.Equal(ErrCodeEnum.NoErr, devs.LoadDevices(out list, true));
            Assert.Equal(new[] { "tbox", "gbox" }, list.Select(d => d.DeviceName));
            Assert.IsType<TboxDevices.TboxIpDevice>(list[0]);
            Assert.IsType<Codec.DeviceProtocol2>(list[1]);
            Assert.Equal(new byte[] { 0xF0, 0xF0, 0xF0, 0xF0 }, list[1].ParamTbl.DeviceID);
            Assert.Equal(new byte[] { 0xF0, 0xF0, 0xF0, 0xF0 }, devs.TBOXDevs[0].IPDev.ParamTbl.DeviceID);
        }

        [Fact]
        public void LibraryUseFileReadsItsListAndTellsMissingFromUnreadable()
        {
            var info = new IEC_POU_Library.Core.SerialLibraryUsingInfo();
            Assert.Equal(ErrCodeEnum.ProjectNotFound, info.ReadFromFile("/nonexistent/lib.xml", out var libs));
            Assert.Null(libs);

            string path = Path.GetTempFileName();
            try
            {
                using (var fs = File.Create(path))
                    new XmlSerializer(typeof(IEC_POU_Library.Core.SerialLibraryUsingInfo)).Serialize(fs, new IEC_POU_Library.Core.SerialLibraryUsingInfo
                    {
                        Version = 1,
                        LibraryInfo = new List<IEC_POU_Library.Core.IECPOULibraryUsingInfo> { new IEC_POU_Library.Core.IECPOULibraryUsingInfo(), new IEC_POU_Library.Core.IECPOULibraryUsingInfo() }
                    });
                Assert.Equal(ErrCodeEnum.SUCCESS, info.ReadFromFile(path, out libs));
                Assert.Equal(2, libs.Count);

                File.WriteAllText(path, "not xml");
                Assert.Equal(ErrCodeEnum.AccessFileFailed, info.ReadFromFile(path, out libs));
                Assert.Null(libs);
            }
            finally { File.Delete(path); }
        }

        [Fact]
        public void DefaultProjectFoldersLieUnderTheDocumentsFolder()
        {
            string docs = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            ShellInterop.ShellFolderPaths.GetDefaultFolders(out string projects, out string control);
            Assert.Equal(Path.Combine(docs, "ProjectsX"), projects);
            Assert.Equal(Path.Combine(docs, "ProjectsX", "PeltaRoPro", "Control"), control);
            if (!File.Exists(Path.Combine(control, "xcplc.xcp")))
            {
                Assert.False(ShellInterop.ShellFolderPaths.TryGetFolder(out string err));
                Assert.Equal("请先保存项目（" + projects + ")", err);
            }
        }

        [Fact]
        public void PathTablesAreBuiltFromTheStartupFolderAndProcessId()
        {
            string basePath = Application.StartupPath + PeltaRo.App.Common.Compile.CompileInfo.PATH_HANDWRITE_CODE;
            Assert.Equal(basePath, Paths.FilePaths.BasePath);
            Assert.Equal(string.Format(PeltaRo.App.Common.Compile.CompileInfo.PATH_TAG_OF_HANDWRITE_MODULE, basePath, global::App.Launcher.Program.ProcessId), Paths.FilePaths.DataPath);
            Assert.Equal(Paths.FilePaths.ProjectPath, AppResources.ResourceStrings.InstallRoot);
        }

        [Fact]
        public void EcamHandleNameAsksTheProgramsFileHookAndFailsWithoutIt()
        {
            var saved = ECAM.Communication.ECAMComm.GetPLCInfo;
            try
            {
                ECAM.Communication.ECAMComm.GetPLCInfo = null;
                Assert.False(EcamTransfer.EcamTransferService.TryGetHandleName(null, out string name));
                Assert.Equal("", name);

                bool asked = false;
                ECAM.Communication.ECAMComm.GetPLCInfo = (string a, string b, out string f) => { asked = true; f = null; return false; };
                Assert.False(EcamTransfer.EcamTransferService.TryGetHandleName(null, out name));
                Assert.True(asked);
            }
            finally { ECAM.Communication.ECAMComm.GetPLCInfo = saved; }
        }

        [Fact]
        public void InstructionCatalogueKnowsNoInstructionBeforeLoading()
        {
            Assert.False(PlcInstructions.PlcInstructionCatalog.TryGetParam("MOV", 1, out var p));
            Assert.Null(p);
            Assert.False(PlcInstructions.PlcInstructionCatalog.TryGetBlocks("MOV", out var blocks));
            Assert.Null(blocks);
        }

        [Fact]
        public void ServerStartupTakesTheServerModeFromTheConnectionSettings()
        {
            ServerHost.ServerStartup.IsRunning();
            Assert.Equal(Bootstrap.GlobalSettings.Connection.XNet_winserver, XNetSocketClient.XNetServerManager.IsWinServer);
            Assert.True(XNetSocketClient.XNetServerManager.BeforeStartEvent());
        }

        [Fact]
        public void InstructionConfigRoundTripsThroughXml()
        {
            var cfg = new InstExDataConfig
            {
                Groups = new List<InstGroupConifg> { new InstGroupConifg { NameStr = "Move", Insts = new List<InstEx> { new InstEx { NameStr = "MOV", Operator = "MOV S D" } } } }
            };
            var ser = new XmlSerializer(typeof(InstExDataConfig));
            var sw = new StringWriter();
            ser.Serialize(sw, cfg);
            string xml = sw.ToString();
            Assert.Contains("<Group>", xml);
            Assert.Contains("<Name>Move</Name>", xml);
            Assert.Contains("<Inst>", xml);
            var back = (InstExDataConfig)ser.Deserialize(new StringReader(xml));
            Assert.Equal("Move", back.Groups[0].NameStr);
            Assert.Equal("MOV", back.Groups[0].Insts[0].NameStr);
            Assert.Equal("MOV S D", back.Groups[0].Insts[0].Operator);

            // A sequence block keeps its items through the XmlInclude tree, down to the config blocks.
            var block = new PeltaRo.App.XCPLC.SequenceBlock.SequenceBlock
            {
                Index = 2,
                Items = new List<PeltaRo.App.XCPLC.SequenceBlock.SequenceBlock.UserBlockItem>
                {
                    new PeltaRo.App.XCPLC.SequenceBlock.SequenceBlock.CommonInstSBlockItem { Comment = "c", Item = new PeltaRo.App.XCPLC.SequenceBlock.SequenceBlock.BaseCommonInstItem { InstList = "LD X0" } },
                    new PeltaRo.App.XCPLC.SequenceBlock.SequenceBlock.FreqConvSBlockItem { FreqConv = new FreqConvConfig { StationNUM = 3 } },
                    new PeltaRo.App.XCPLC.SequenceBlock.SequenceBlock.FreeCommsSBlockItem { FreeComms = new T_COMM_ConfigBlock() },
                }
            };
            var bser = new XmlSerializer(typeof(PeltaRo.App.XCPLC.SequenceBlock.SequenceBlock));
            sw = new StringWriter();
            bser.Serialize(sw, block);
            var bback = (PeltaRo.App.XCPLC.SequenceBlock.SequenceBlock)bser.Deserialize(new StringReader(sw.ToString()));
            Assert.Equal(2, bback.Index);
            var inst = Assert.IsType<PeltaRo.App.XCPLC.SequenceBlock.SequenceBlock.CommonInstSBlockItem>(bback.Items[0]);
            Assert.Equal("LD X0", Assert.IsType<PeltaRo.App.XCPLC.SequenceBlock.SequenceBlock.BaseCommonInstItem>(inst.Item).InstList);
            Assert.Equal(3, Assert.IsType<PeltaRo.App.XCPLC.SequenceBlock.SequenceBlock.FreqConvSBlockItem>(bback.Items[1]).FreqConv.StationNUM);
            var comm = Assert.IsType<PeltaRo.App.XCPLC.SequenceBlock.SequenceBlock.FreeCommsSBlockItem>(bback.Items[2]).FreeComms;
            Assert.Equal(ConfigInstTypeEnum.T_COMM, comm.InstType);
            Assert.Equal(block.Items.OfType<PeltaRo.App.XCPLC.SequenceBlock.SequenceBlock.FreeCommsSBlockItem>().First().FreeComms.FreeCommInfo.GUID, comm.FreeCommInfo.GUID);
        }
    }
}
