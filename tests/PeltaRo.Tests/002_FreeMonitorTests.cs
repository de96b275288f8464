using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using FreeMonitor;
using FreeMonitor.MonitorNode;
using Support.Common;
using Support.InstInfoNS;
using Xunit;

namespace PeltaRo.Tests
{
    public class FreeMonitorTests
    {
        static void Click(Form f, string name) => ((ToolStripItem)f.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f)).PerformClick();

        [Fact]
        public void WindowGoesOnlineShowsHostValuesAndSwitchesStyle()
        {
            var timer = new List<bool>();
            PeltaRoHostTests.StartModules();      // the program's value hooks, over the X-Net stand-in
            PeltaRo.App.XCPLC.PlcRegLink.Write("D100", new short[] { 10 });
            PeltaRo.App.XCPLC.PlcRegLink.Write("M8", new short[] { 1 });
            FreeMonitorComm.TimerControl = timer.Add;
            FreeMonitorComm.GetComment = (t, n) => t + n.ToString();
            try
            {
                var mgr = new FreeMonitorManager();
                mgr.GetInfo(0).UpdateNodes(0, new List<FreeMonitorNode> { new RegFreeMonitorNode("D100"), new RegFreeMonitorNode("M8") });
                using (var f = mgr.GetForm(@"C:\p\Demo.xdp", 0))
                {
                    f.Show();
                    Assert.Equal("Demo", f.Text);
                    Assert.Equal("监控窗口", f.TabText);
                    Assert.False(mgr.GetInfo(0).IsHidden);

                    Click(f, "startOnlineBtn");
                    Assert.False(f.IsOnline);             // X-Net is off in the program's settings
                    ProgramEnvironment.AppEnvironment.ServerConfig.XNet_enable = true;
                    Click(f, "startOnlineBtn");
                    Assert.True(f.IsOnline);
                    Assert.Equal(new[] { false, true }, timer);
                    var nodes = mgr.GetInfo(0).FreeMoniList;
                    Assert.Equal(new[] { "10", "1" }, nodes.Select(n => n.GetValue()));
                    Assert.Equal("10", f.TreeList.Items[0].SubItems[1].Text);

                    f.TreeList.SelectedObjects = new[] { nodes[0] };
                    Click(f, "changeExpressToHexToolStripMenuItem");
                    Assert.Equal(ShowValStyleEnum.Hex, nodes[0].NodeInfo.ShowStyle);
                    Assert.Equal(ShowValStyleEnum.Decimal, nodes[1].NodeInfo.ShowStyle);
                    Assert.Equal("A", f.TreeList.Items[0].SubItems[1].Text);

                    Click(f, "alwaysGetCommentToolStripMenuItem");
                    Assert.Equal("D100", f.TreeList.Items[0].SubItems[3].Text);
                    Click(f, "changeHideStyleBtn");
                    Assert.False(f.TreeList.StyleColumn.IsVisible);
                    Click(f, "isAllVisibleBtn");
                    Assert.True(f.TreeList.StyleColumn.IsVisible);

                    Click(f, "stopOnlineBtn");
                    Assert.False(f.IsOnline);
                    Assert.Equal(new[] { false, true, false }, timer);
                }
            }
            finally { FreeMonitorComm.TimerControl = null; FreeMonitorComm.GetComment = null; ProgramEnvironment.AppEnvironment.ServerConfig.XNet_enable = false; }
        }

        [Fact]
        public void InfoAppliesStyleCollectsAndResetsWithoutForm()
        {
            var info = new FreeMoniInfo { FreeMoniList = new FreeMonitorNodes() };
            Assert.True(info.IsHidden);
            Assert.False(info.IsExistForm);
            FreeMonitorNode a = new RegFreeMonitorNode("D1"), b = new RegFreeMonitorNode("D2");
            info.UpdateNodes(0, new List<FreeMonitorNode> { a, b, new RegFreeMonitorNode("D1") });
            Assert.Equal(2, info.FreeMoniList.Count);                 // duplicate skipped
            info.ApplyStyle(new List<FreeMonitorNode> { a, b }, ShowValStyleEnum.Bin);
            Assert.All(info.FreeMoniList, n => Assert.Equal(ShowValStyleEnum.Bin, n.NodeInfo.ShowStyle));
            info.CollectNodes(new List<FreeMonitorNode> { a });
            Assert.Same(b, info.FreeMoniList.Single());
            info.Reset();
            Assert.Empty(info.FreeMoniList);
        }

        [Fact]
        public void SameEntryNeedsSameRegisterNumberAndName()
        {
            var a = new FreeMoniStruct { MoniComm = new MonitorRegStruct { RegType = InternalRegTypeEnum.D, RegNo = 100, VarName = "x" } };
            var b = a;
            Assert.True(a.IsSame(b));
            b.MoniComm.RegNo = 101;
            Assert.False(a.IsSame(b));
            b = a; b.MoniComm.VarName = "y";
            Assert.False(a.IsSame(b));
            b = a; b.MoniComm.RegType = InternalRegTypeEnum.HD;
            Assert.False(a.IsSame(b));
        }

        [Fact]
        public void NodesSaveToXmlAndComeBack()
        {
            var list = new List<FreeMonitorNode> { new RegFreeMonitorNode("D100") { Index = 1 }, new VarFreeMonitorNode("speed") };
            var ser = new XmlSerializer(typeof(List<FreeMonitorNode>));
            var sw = new StringWriter();
            ser.Serialize(sw, list);
            Assert.Contains("xsi:type=\"RegFreeMonitorNode\"", sw.ToString());
            var back = (List<FreeMonitorNode>)ser.Deserialize(new StringReader(sw.ToString()));
            Assert.IsType<RegFreeMonitorNode>(back[0]);
            Assert.Equal(1, back[0].Index);
            Assert.Equal("D100", back[0].NodeInfo.Val);
            Assert.True(back[1].NodeInfo.IsVarNode);
            Assert.False(back[1].IsReg);
        }

        [Fact]
        public void RefreshValueFormatsHostBytesAndWritesBitsThroughHook()
        {
            PeltaRoHostTests.StartModules();      // the program's value and bit hooks, over the X-Net stand-in
            PeltaRo.App.XCPLC.PlcRegLink.Write("D0", new short[] { -1 });
            var d = new RegFreeMonitorNode("D0");
            d.RefreshValue();
            Assert.Equal("-1", d.GetValue());
            var expect = new Dictionary<ShowValStyleEnum, string> { { ShowValStyleEnum.NoSign, "65535" }, { ShowValStyleEnum.Octal, "177777" }, { ShowValStyleEnum.Hex, "FFFF" } };
            foreach (var kv in expect) { d.ApplyShowStyle(kv.Key); d.RefreshValue(); Assert.Equal(kv.Value, d.GetValue()); }
            PeltaRo.App.XCPLC.PlcRegLink.Write("D0", PeltaRo.App.XCPLC.PlcRegLink.Words(BitConverter.ToInt32(BitConverter.GetBytes(1.5f), 0)));
            d.ApplyShowStyle(ShowValStyleEnum.Float);
            d.RefreshValue();
            Assert.Equal("1.5", d.GetValue());

            Assert.False(d.SetValue("1"));                      // word register: no bit write
            var m = new RegFreeMonitorNode("M8");
            PeltaRo.App.XCPLC.PlcRegLink.Write("M8", new short[] { 0 });
            Assert.True(m.SetValue("ON"));
            var coil = new short[1];
            PeltaRo.App.XCPLC.PlcRegLink.Read("M8", coil);
            Assert.Equal(1, coil[0]);
            Assert.True(new RegFreeMonitorNode("Q7").IsErr);
        }
    }
}
