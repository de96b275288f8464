using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using DeviceDictionary;
using DictionaryCaching;
using Oscilloscope;
using Support.POUInfoNS;
using Xunit;
using ZedGraph;

namespace PeltaRo.Tests
{
    public class OscilloscopeTests
    {
        [Fact]
        public void RegisterAddressRulesUseTheRegisterTable()
        {
            Assert.True(CheckRules.ParseRegAddrType("D10", out string type, out uint hexOffset));
            Assert.Equal("D", type);
            Assert.Equal(16u, hexOffset);

            Assert.True(CheckRules.ParseRegAddr("D10", out ushort regType, out uint offset));
            Assert.Equal(0x80, regType);
            Assert.Equal(16u, offset);
            Assert.False(CheckRules.ParseRegAddr("Q10", out regType, out offset));

            // "S" matches first but "D10" is no number, so the longer prefix "SD" is tried next.
            Assert.True(CheckRules.ParseRegAddr("SD10", false, out regType, out ushort decOffset));
            Assert.Equal(0x83, regType);
            Assert.Equal(10, decOffset);
            Assert.False(CheckRules.ParseRegAddr("Q1", false, out regType, out decOffset));

            Assert.True(CheckRules.CreateRegAddr(0x80, 255, out string addr));
            Assert.Equal("DFF", addr);
            Assert.False(CheckRules.CreateRegAddr(0x7F, 1, out addr));
        }

        [Fact]
        public void ValueAndIndexRules()
        {
            Assert.True(CheckRules.TryPraseHexDecValue("0x64", out int v));
            Assert.Equal(100, v);
            Assert.False(CheckRules.TryPraseHexDecValue("-5", out v));
            Assert.False(CheckRules.TryPraseHexDecValue("99999999999", out v));
            Assert.False(CheckRules.CheckValValid("abc", out string err));
            Assert.Equal("请输入10进制或者16进制整数(例如:100,0x64)", err);

            Assert.Equal(0x10, CheckRules.ESCAddressToIntVal("EC_SM10"));
            Assert.Equal(0xABC, CheckRules.ESCAddressToIntVal(CheckRules.IntValToESCAddress(0xABC)));
            Assert.Equal("EC_SMABC", CheckRules.IntValToESCAddress(0x1ABC));
            Assert.Equal(2, CheckRules.GetESCSpecialEntryLength("9"));
            Assert.Equal(0, CheckRules.GetESCSpecialEntryLength("0"));
            Assert.False(CheckRules.CheckMainIndex("0x10000"));
            Assert.True(CheckRules.CheckMainIndex("0xFFFF"));
            Assert.False(CheckRules.CheckSubIndex("256"));
            Assert.False(CheckRules.IsBaseDataType("int"));
        }

        [Fact]
        public void IecTypeRules()
        {
            Assert.True(CheckRules.GetIECBaseTypeEnum("REAL", out IECBaseTypeEnum t));
            Assert.Equal(IECBaseTypeEnum.TypeReal32, t);
            Assert.False(CheckRules.GetIECBaseTypeEnum("STRING", out t));
            Assert.True(CheckRules.GetRegDataType(IECBaseTypeEnum.TypeInteger16, out RegDataType rt));
            Assert.Equal(RegDataType.sData, rt);
            Assert.False(CheckRules.GetRegDataType(IECBaseTypeEnum.TypeReal64, out rt));

            Assert.False(CheckRules.CheckValValid(new MonitorVarInfoStruct { DataType = IECBaseTypeEnum.TypeReal32, Value = "x" }, out string err));
            Assert.Equal("请输入合法的浮点数", err);
            Assert.True(CheckRules.CheckValValid(new MonitorVarInfoStruct { DataType = IECBaseTypeEnum.TypeInteger16, Value = "0x10" }, out err));
        }

        [Fact]
        public void CursorSetNamesColoursLimitsAndRescales()
        {
            var cursors = new MultiCursors();
            Assert.Equal(SystemColors.HotTrack, cursors.UnUsedColor());
            cursors.Add(new SignalCursor { CursorName = "Cursor1", CursorType = CursorType.Ycount, CursorColor = SystemColors.HotTrack.ToString() });
            cursors.Add(new SignalCursor { CursorName = "Cursor3", CursorType = CursorType.Ycount });
            Assert.Equal("Cursor2", cursors.GetUnusedName());
            Assert.Equal(SystemColors.GrayText, cursors.UnUsedColor());
            Assert.False(cursors.CheckFull(CursorType.Ycount));
            cursors.Add(new SignalCursor { CursorName = "Cursor2", CursorType = CursorType.Ycount });
            Assert.True(cursors.CheckFull(CursorType.Ycount));
            Assert.False(cursors.CheckFull(CursorType.XCursor));
            Assert.True(cursors.CheckFull(CursorType.X));

            var panes = new PaneList { new GraphPane(new RectangleF(50, 20, 400, 300), "", "", "") };
            var x = new SignalCursor { CursorType = CursorType.XCursor, CursorPoint = new List<PointF> { new PointF(200, 5) } };
            x.ConstructPoint(new RectangleF(100, 0, 200, 300), panes);
            Assert.Equal(new PointF(250, 20), x.CursorPoint[0]);
        }

        [Fact]
        public void ChannelConfigsGiveColoursAxesAndCopies()
        {
            var configs = new OscChannelConfigs
            {
                new OscChannelConfig { BackColor = "#FF8000", AxisName = DisplayAxis.Axis2 },
                new OscChannelConfig { BackColor = Color.Red.ToString(), AxisName = DisplayAxis.Axis2 },
                new OscChannelConfig { BackColor = "#000000", AxisName = DisplayAxis.Axis1 },
            };
            Assert.Equal("255,128,0", configs[0].BackColorRgb);
            Assert.Equal(new List<DisplayAxis> { DisplayAxis.Axis2, DisplayAxis.Axis1 }, configs.GetAxes());
            Assert.Equal(Color.Orange, configs.UnusedColor());

            var copy = configs.CloneConfigs();
            copy[0].BackColor = "#FFFFFF";
            Assert.Equal("#FF8000", configs[0].BackColor);
        }

        [Fact]
        public void DictionaryCacheFindsTypesAndRefusesDuplicates()
        {
            var info = new DictionaryInfo
            {
                DataTypes = new List<DataTypeInfo> { new DataTypeInfo { Name = "UINT" }, new DataTypeInfo { Name = "DINT", SubItems = new List<SubItemInfo> { new SubItemInfo() } } },
                Objects = new List<ObjectInfo>(),
            };
            var cache = new CachedDictionaryInfo(info);
            Assert.Same(info.DataTypes[1], cache.FindDataType("DINT"));
            Assert.Null(cache.FindDataType("BOOL"));
            Assert.False(cache.IsValid());
            info.DataTypes[1].SubItems = null;
            Assert.True(new CachedDictionaryInfo(info).IsValid());

            info.DataTypes.Add(new DataTypeInfo { Name = "UINT" });
            Assert.Throws<ArgumentException>(() => new CachedDictionaryInfo(info));
        }

        [Fact]
        public void XmlModelsLoadAndSlotRanges()
        {
            const string xml = "<FuncSchedule><FuncDir><Func><name>scan</name><schedule string=\"s1\">10</schedule></Func></FuncDir></FuncSchedule>";
            var fs = (FuncSchedule)new XmlSerializer(typeof(FuncSchedule)).Deserialize(new StringReader(xml));
            Assert.Equal("scan", fs.FuncDir[0].name);
            Assert.Equal("s1", fs.FuncDir[0].schedule[0].name);
            Assert.Equal(10, fs.FuncDir[0].schedule[0].value);

            const string dict = "<DictionaryInfo><Objects><Object><Index>#x1000</Index><Name>Device type</Name><Type>UDINT</Type><BitSize>32</BitSize></Object></Objects>" +
                "<DataTypes><DataType><Name>UDINT</Name><BitSize>32</BitSize></DataType></DataTypes></DictionaryInfo>";
            var di = (DictionaryInfo)new XmlSerializer(typeof(DictionaryInfo)).Deserialize(new StringReader(dict));
            Assert.Equal("#x1000", di.Objects[0].Index);
            Assert.Equal(4, di.DataTypes[0].Size);

            var slots = new Slots { MinCount = 2 };
            Assert.True(slots.TryGetRange(out int min, out int max));
            Assert.Equal(2, min); Assert.Equal(0, max);
            Assert.False(slots.TryGetNames(out List<string> names));
            slots.StartOffset = 4;
            Assert.True(slots.TryGetNames(out names));
            Assert.Equal(new List<string> { "4" }, names);
        }

        [Fact]
        public void CommInfoLanguageIniAndPaths()
        {
            var old = EtherCATCommInfo.Scan;
            EtherCATCommInfo.Init();
            Assert.NotSame(old, EtherCATCommInfo.Scan);

            Assert.Equal("zh-cn", Lang.Nation);
            Lang.Nation = "en";
            Assert.Equal("en", Lang.Nation);
            Lang.Nation = "zh-cn";

            string ini = Path.GetTempFileName();
            File.WriteAllText(ini, "[Scope]\nChannels = 4\n[Other]\nChannels=9\n");
            Assert.Equal("4", IniRW.ReadString("scope", "Channels", "1", ini));
            Assert.Equal("1", IniRW.ReadString("Scope", "Missing", "1", ini));
            File.Delete(ini);

            Assert.Equal(Application.StartupPath, global::App.Paths.PathConfig.BaseDirectory);
            Assert.Equal(Application.StartupPath + Process.GetCurrentProcess().Id, global::App.Paths.PathConfig.SessionFilePath);
        }

        [Fact]
        public void DictionaryTreeNodesBuildReadRequests()
        {
            var node = new DictionaryTools.ObjectNode
            {
                SubItem = new ObjectSubItemInfo { Index = 0x1000, SubIndex = -1, Name = "Dev" },
                DataType = new DataTypeInfo { Name = "UDINT", BitSize = 32 },
                ObjectData = new ObjectInfo { Name = "Device type", Key = "#x1000" },
            };
            Assert.Equal("0x1000", node.KeyName());
            Assert.Equal("", node.TypeName());
            Assert.Equal("#x1000", node.DisplayText());
            var req = Assert.Single(node.ItemModels());
            Assert.Equal("readDev", req.name);
            Assert.Equal(0x1000u, req.index);
            Assert.Equal(4, req.size);
            Assert.Equal(CommandTypes.CommandType.Req, req.cmdType);

            node.SubItem.SubIndex = 3;
            Assert.Equal("3", node.TypeName());
            Assert.Null(node.ItemModels());

            var sub = new DictionaryTools.SubItemNode { SubItem = node.SubItem, DataType = node.DataType, SubItemData = new SubItemInfo { Name = "Low" } };
            Assert.Equal("-1", sub.TypeName());
            Assert.Equal("Low", sub.Address());
            Assert.Empty(sub.ItemModels());
        }
    }
}
