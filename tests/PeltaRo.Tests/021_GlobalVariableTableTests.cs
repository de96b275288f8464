using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using AnonAddress.Common;
using AnonAddress.Core;
using GlobalVariableTable;
using GlobalVarTableEditor;
using NumericParsing;
using Support.InstInfoNS;
using Support.POUInfoNS;
using TypeSystem.TypeInfoNS;
using Utilities;
using Xunit;
using UpdateDLL = GlobalVariableTable.UpdateDLL;

namespace PeltaRo.Tests
{
    public class GlobalVariableTableTests
    {
        private static GlobalVarTableManager Manager()
        {
            var m = new GlobalVarTableManager(new AnonAddrManager(t => new List<DefineDelegate.RegSectionInfo>()));
            m.Add(new GVT
            {
                GVTName = "G1",
                GlobalVars = new List<VarDataInfo>
                {
                    new VarDataInfo { Name = "speed", DataType = "DINT", Address = "D100", Comment = "motor speed" },
                    new VarDataInfo { Name = "run", DataType = "BOOL", Address = "M10.2", Comment = "" },
                },
            });
            m.Add(new GVT
            {
                GVTName = "G2",
                GlobalVars = new List<VarDataInfo>
                {
                    new VarDataInfo { Name = "MaxVal", DataType = "INT", Address = "HD5", InitValue = "100", IsConstant = true },
                    new VarDataInfo { Name = "pt", DataType = "Global.Pt", Address = "D200" },
                },
            });
            return m;
        }

        [Fact]
        public void MonitorInfo_ForVariablesAndAddresses()
        {
            var m = Manager();
            Assert.True(m.GetGlobalVarInfo("SPEED'x", out DataInfo info));
            Assert.True(m.GetMonitorVarInfo("speed", info, out MonitorVarInfoStruct mon));
            Assert.Equal("D100", mon.Address);
            Assert.Equal(IECBaseTypeEnum.DINT, mon.DataType);

            Assert.True(m.GetMonitorVarInfo("HD7", out mon));
            Assert.Equal("HD7", mon.Address);
            Assert.False(m.GetMonitorVarInfo("nosuchvar", out mon));
            Assert.Equal("", mon.Address);
            Assert.False(m.GetMonitorVarInfo("D[x]", DataInfo.CreateTempMonitor(DataInfo.eTableType.TempTable, "D[x]"), out mon));

            Assert.True(m.GetGlobalVarInfo("run", out info));
            Assert.True(m.GetMonitorVarInfo("run", info, out mon));
            Assert.Equal("M10.2", mon.Address);

            // a struct member goes the member way, which has no layout to resolve here
            Assert.True(m.GetGlobalVarInfo("pt.x", out info));
            Assert.Equal(DataTypeMYTYPE.Base, info.GetMYTYPE());
            Assert.False(m.GetMonitorVarInfo("pt.x", info, out mon));
        }

        [Fact]
        public void VariableInfo_CommentAndConstantLookups()
        {
            var m = Manager();
            Assert.False(m.GetGlobalVarInfo("missing", out DataInfo info));
            Assert.Null(info);
            Assert.True(m.GetGlobalVarInfo("speed", out info, out RuleCheckErrResult err));
            Assert.Null(err);

            Assert.True(m.GetVarComment("speed", out string comment));
            Assert.Equal("motor speed", comment);
            Assert.False(m.GetVarComment("missing", out comment));
            Assert.Equal("", comment);

            Assert.True(m.GetGlobalVarInfoStruct("speed", POUType.Program, POULanguage.ST, out VarInfoStruct vi));
            Assert.Equal("DINT", vi.TypeName);
            Assert.Equal("D100", vi.Address);

            Assert.True(m.GetConstantValue("MaxVal", out IECBaseTypeEnum type, out string value));
            Assert.Equal(IECBaseTypeEnum.INT, type);
            Assert.Equal("100", value);
            Assert.False(m.GetConstantValue("speed", out type, out value));
            Assert.Equal("speed", value);
            Assert.Equal(IECBaseTypeEnum.DBYTEBIT, type);
        }

        [Fact]
        public void ExportToNative_OneEntryPerVariable()
        {
            var m = Manager();
            var types = new UserTypeManager();
            types.UserStructTypeTableList.Add(new UserStructTypeTable { DataName = "Pt", TypeInfo = new UserStructTypeInfo { Name = "Pt", IsGlobal = true } });
            m.PendingGlobalVars = new List<VarDataInfo> { new VarDataInfo { Name = "extra", DataType = "REAL", Address = "D300" }, new VarDataInfo { Name = "speed", DataType = "DINT" } };
            UpdateDLL.UpdateGlbVarsInfo(m, types);
            Assert.Equal(new[] { "speed", "run", "MaxVal", "pt", "extra" }, Array.ConvertAll(UpdateDLL.gl_varInfos, v => v.Name));
            Assert.Equal((byte)InternalRegTypeEnum.D, UpdateDLL.gl_varInfos[0].RegType);
            Assert.Equal(100, UpdateDLL.gl_varInfos[0].Offset);
            Assert.Equal("Global.Pt", UpdateDLL.gl_varInfos[3].TypeName);

            UpdateDLL.UpdateGlbVarsInfo(new GlobalVarTableManager(null), types);
            Assert.Empty(UpdateDLL.gl_varInfos);
        }

        [Fact]
        public void LibraryTables_AreTakenFromTheCallersList()
        {
            var m = Manager();
            var lib = new List<GVT> { new GVT(), new GVT() };
            m.LoadVarTableListFromLib(lib, out List<ModifyInfoStruct> mods);
            Assert.Empty(lib);
            Assert.Empty(mods);
            lib.Add(new GVT());
            m.UnLoadVarTableListFromLib(lib, out mods);
            Assert.Empty(lib);
            Assert.Equal(2, m.Count);
        }

        [Fact]
        public void NumericParsing_RangesAndCulture()
        {
            var old = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                Assert.False(NumericTryParser.TryParseSByte("128", out sbyte sb));
                Assert.Equal(0, sb);
                Assert.True(NumericTryParser.TryParseSByte("-128", out sb));
                Assert.False(NumericTryParser.TryParseUInt32("-5", out uint u));
                Assert.False(NumericTryParser.TryParseInt16("40000", out short s));
                Assert.True(NumericTryParser.TryParseSingle("1,000.5", out float f));
                Assert.Equal(1000.5f, f);
                Assert.False(NumericTryParser.TryParseDouble(null, out double d));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = old;
            }
        }

        [Fact]
        public void NameValidation()
        {
            Assert.True(StringUtil.IsValidName("abc"));
            Assert.True(StringUtil.IsValidName("motor_speed"));
            Assert.True(StringUtil.IsValidName("a1"));
            Assert.True(StringUtil.IsValidName("speed2"));
            Assert.False(StringUtil.IsValidName("a b"));
            Assert.False(StringUtil.IsValidName("a-b"));
            Assert.False(StringUtil.IsValidName("1a"));
            Assert.False(StringUtil.IsValidName(""));
            Assert.False(StringUtil.IsValidName(null));
            Assert.False(StringUtil.IsValidName("a\uFF0B"));
        }

        [Fact]
        public void EditDialog_ShowsTheDownloadAddress()
        {
            var g = new GVT { Address = "A%QW4" };
            using (var form = new GlobalVarEditForm(Manager(), g, EditMode.Modify))
            {
                form.Show();
                Application.DoEvents();
                Assert.Equal("QW4", form.Description);
                var box = (TextBox)form.Controls.Find("downloadTextBox", true)[0];
                Assert.Equal("下载", box.Text);
                Assert.True(box.Enabled);
            }
        }
    }
}
