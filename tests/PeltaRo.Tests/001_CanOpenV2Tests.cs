using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrightIdeasSoftware;
using CanControlAPI.Model;
using CanDeviceInfos;
using CanDeviceStores;
using CanNodeObjects;
using CanOpen_V2.Controller;
using CanOpen_V2.Model;
using DataSystem.ModuleConfigData.CanOpenConfig;
using DictionaryBrowser;
using PCI_CAN;
using PdoMapping;
using TreeListUi;
using UtilityModule.CanOpenEds;
using Xunit;
using Utility = CanOpen_V2.Utility.Utility;

namespace PeltaRo.Tests
{
    internal static class OnScreen
    {
        /// <summary>Whether c is what a user sees at its own centre: the top control there, down from the form, is c or inside c.</summary>
        internal static bool Shows(Control c)
        {
            var centre = c.PointToScreen(new Point(c.Width / 2, c.Height / 2));
            Control top = c.FindForm();
            for (Control next; (next = top.GetChildAtPoint(top.PointToClient(centre), GetChildAtPointSkip.Invisible)) != null;)
                top = next;
            return c.Width > 0 && c.Height > 0 && (top == c || c.Contains(top));
        }
    }

    public class CanOpenV2Tests
    {
        static T Field<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        static CanCard OpenCard()
        {
            var card = new CanCard();
            card.Open(0, 500);
            return card;
        }

        [Fact]
        public void UtilityConvertsValuesAndGivesErrorTexts()
        {
            Assert.Equal("2304-总线错误", Utility.GetErrInfo(0x0900));
            Assert.Equal("2384-", Utility.GetErrInfo(0x0950));

            Utility.ConvertUIntToAny(3, 0xFFFF, false, out string s);
            Assert.Equal("-1", s);
            Utility.ConvertUIntToAny(3, 0xFFFF, true, out s);
            Assert.Equal("0xFFFF", s);
            Utility.ConvertUIntToAny(8, 0x3F800000, false, out s);
            Assert.Equal("1", s);
            Utility.ConvertUIntToAny(5, 0x1FF, true, out s);
            Assert.Equal("0xFF", s);

            Assert.True(Utility.ConvertAnyToUInt(5, "FF", true));
            Assert.False(Utility.ConvertAnyToUInt(5, "-1", false));
            Assert.True(Utility.ConvertAnyToUInt(2, "-1", false));
            Assert.False(Utility.ConvertAnyToUInt(9, "abc", false));
            Assert.False(Utility.ConvertAnyToUInt(8, "1", true));

            Assert.Equal("26", Utility.AnyToDecimal("0x1A"));
            Assert.Equal("4294967295", Utility.AnyToDecimal("0xFFFFFFFF"));
            Assert.Equal("invalid", Utility.AnyToDecimal("0xZZ"));
            Assert.Equal("12", Utility.AnyToDecimal("12"));

            Assert.Equal("c", Utility.GetAccessFlag("const"));
            Assert.Equal("c/m", Utility.GetAccessFlag("rwc/m"));
            Assert.Equal("", Utility.GetAccessFlag("rw"));
            Assert.Equal(4, Utility.GetByteSizeByDataType(7));
            Assert.Equal(0, Utility.GetByteSizeByDataType(8));
            Assert.Equal("UNSIGNED32", Utility.GetDataTypeName(7));
            Assert.Equal("<data1>", Utility.GetSectionSubName("data", 1));
            Assert.False(Utility.IsNumber("2147483648"));
            Assert.Equal(new[] { "CAN", "CAN_FD" }, Utility.GetCommuTypes());
        }

        [Fact]
        public void ObjectDictionaryShowsEdsObjectsAndWritesEditedValueToDevice()
        {
            var card = OpenCard();
            var eds = new EDS();
            eds.EDSParam.Add(new EdsObjectInfo { Index = 0x1000, DefValue = 0x191, AccessType = 1 });
            eds.EDSParam.Add(new EdsObjectInfo { Index = 0x1018, DefValue = 0x4, AccessType = 0 });
            using (var form = new Form())
            {
                var view = new ObjectDictionaryControl { Dock = DockStyle.Fill };
                form.Controls.Add(view);
                form.Show();
                view.BindDevice(new ControlAPI(card, 5), eds, new CanDeviceInfo());
                view.InitOLVCtl();
                view.RefreshView();

                var tree = Field<TreeListView>(view, "treeListView");
                Assert.NotNull(Field<ToolStripButton>(view, "expandAllButton").Image);
                // sorted by the default-value column (empty for every object): EDS order
                Assert.Equal(2, tree.Items.Count);
                Assert.Equal("0x1018", tree.GetItem(1).SubItems[1].Text);
                Assert.Equal("1000", tree.GetItem(0).SubItems[0].Text);
                Assert.Equal("0x1000", tree.GetItem(0).SubItems[1].Text);

                // collapse-all does not filter; the search text filters: only the object whose name holds it stays
                Field<ToolStripButton>(view, "collapseAllButton").PerformClick();
                Assert.Equal(2, tree.Items.Count);
                Field<ToolStripTextBox>(view, "searchTextBox").Text = "1018";
                Assert.Single(tree.Items);
                Assert.Equal("0x1018", tree.GetItem(0).SubItems[1].Text);
                Field<ToolStripTextBox>(view, "searchTextBox").Text = "";
                Assert.Equal(2, tree.Items.Count);

                // the value of a read-only object is not edited nor written; an edited value is written when the edit ends
                view.RefreshView();
                tree.StartCellEdit(tree.Items.Cast<OLVListItem>().First(i => i.SubItems[1].Text == "0x1000"), 5);
                Assert.False(tree.IsCellEditing);
                Assert.False(card.ReadObject(5, 0x1000, 0, out uint value));
                var item = tree.Items.Cast<OLVListItem>().First(i => i.SubItems[1].Text == "0x1018");
                tree.StartCellEdit(item, 5);
                Assert.False(card.ReadObject(5, 0x1018, 0, out value));
                tree.Controls.OfType<TextBox>().Single().Text = "0x0007";
                tree.FinishCellEdit();
                Assert.True(card.ReadObject(5, 0x1018, 0, out value));
                Assert.Equal(7u, value);
                Assert.Equal("0x0007", item.SubItems[5].Text);
            }
        }

        [Fact]
        public void ObjectDictionaryShowsAndWritesAnObjectWithATranslatedName()
        {
            var card = OpenCard();
            var eds = new EDS();
            eds.EDSParam.Add(new EdsObjectInfo { Index = 0x1017, DefValue = 0x3E8, AccessType = 0 });
            Parameter.NameDic[0x1017] = "生产者心跳时间";
            try
            {
                using (var form = new Form())
                {
                    var view = new ObjectDictionaryControl { Dock = DockStyle.Fill };
                    form.Controls.Add(view);
                    form.Show();
                    view.BindDevice(new ControlAPI(card, 5), eds, new CanDeviceInfo());
                    view.InitOLVCtl();
                    view.RefreshView();

                    var tree = Field<TreeListView>(view, "treeListView");
                    Assert.Equal("0x1017", tree.GetItem(0).SubItems[1].Text);
                    tree.StartCellEdit(tree.GetItem(0), 5);
                    tree.Controls.OfType<TextBox>().Single().Text = "2000";
                    tree.FinishCellEdit();
                    Assert.True(card.ReadObject(5, 0x1017, 0, out uint value));
                    Assert.Equal(2000u, value);
                }
            }
            finally { Parameter.NameDic.Remove(0x1017); }
        }

        [Fact]
        public void PdoMappingViewWritesPdoParametersAndShowsMapping()
        {
            var card = OpenCard();
            ControlUtil.Api = new ControlAPI(card, 3);
            var comm = new PdoCommPara { Index = 1, CobId = 0x183, TransType = 0xFF };
            comm.MapPara.MapObjects.Add(new PdoMapObj { Index = 0x6041, SubIndex = 0, BitLength = 16, Name = "Statusword" });
            var node = new CanNodeObject(0, 3, 0);
            node.pdoJoComPara.Add(comm);
            var info = new CanDeviceInfo();
            info.CommParas.Add(comm);
            using (var form = new Form())
            {
                var view = new PdoMappingView2 { Dock = DockStyle.Fill };
                form.Controls.Add(view);
                form.Show();

                view.LoadPdoData(node, new CanDeviceData(), null);
                view.RefreshMapping();
                Assert.True(Field<Label>(view, "noDeviceLabel").Visible);

                view.LoadPdoData(node, new CanDeviceData(), info);
                view.RefreshMapping();
                Assert.False(Field<Label>(view, "noDeviceLabel").Visible);
                var tx = Field<global::App.PdoMapping.PdoMappingView.PdoMappingControl>(view, "txMappingControl");
                Assert.Equal("0x6041", tx.List.Items[0].Text);
                Assert.Same(comm, Field<CanOpenEdsViewer.EdsTreeView>(view, "edsTreeView").CurCommPara);
                foreach (var shown in new[] { "objectTree", "edsTreeView", "txMappingControl", "rxMappingControl", "detailLayout", "toolStrip" })
                    Assert.True(OnScreen.Shows(Field<Control>(view, shown)), shown);

                var write = typeof(PdoMappingView2).GetMethod("WritePdoParameters", BindingFlags.NonPublic | BindingFlags.Instance);
                Assert.True((bool)write.Invoke(view, new object[] { info, comm, comm.MapPara, Utility.PDOType.TPDO, false }));

                // with retained PDOs, the main views keep the main PDO and the retained ones go to the extra tab
                var retain1 = new PdoCommPara { Index = 2 };
                retain1.MapPara.MapObjects.Add(new PdoMapObj { Index = 0x6064, SubIndex = 0, BitLength = 32 });
                var retain2 = new PdoCommPara { Index = 3 };
                node.pdoJoComPara.AddRange(new[] { retain1, retain2 });
                info.CommParas.AddRange(new[] { retain1, retain2 });
                view.LoadPdoData(node, new CanDeviceData(), info);
                view.RefreshMapping();
                Assert.Equal("0x6041", tx.List.Items[0].Text);
                Assert.Same(comm, Field<CanOpenEdsViewer.EdsTreeView>(view, "edsTreeView").CurCommPara);
                Assert.Same(comm.MapPara, Field<global::App.PdoMapping.PdoMapEditor>(view, "mapEditor").CurMapPara);
                Assert.Equal("0x6064", Field<CanOpenUi.PdoMappingControl>(view, "firstMappingControl").List.Items[0].Text);
            }
            Assert.True(card.ReadObject(3, 0x1800, 1, out uint cobId));
            Assert.Equal(0x183u, cobId);
            card.ReadObject(3, 0x1A00, 0, out uint count);
            card.ReadObject(3, 0x1A00, 1, out uint entry);
            Assert.Equal(1u, count);
            Assert.Equal(0x60410010u, entry);
            Assert.Equal("PDO01_transmit_parameter", CommUtility.GetCommands("PDO01_transmit_parameter")[0].Name);
            Assert.Null(CommUtility.GetCommands("PDO01_other"));
        }

        [Fact]
        public void ObjectTreeShowsNodesAndMarksCheckedOnesRed()
        {
            using (var form = new Form())
            {
                var view = new ObjectTreeControl { Dock = DockStyle.Fill };
                form.Controls.Add(view);
                form.Show();
                var tree = Field<TreeListView>(view, "treeListView_Node");

                view.AddItem(new CanNodeObject(0, 5, 0));
                view.AddItem(new CanNodeObject(0, 7, 0));
                Assert.Equal(2, tree.Roots.Cast<object>().Count());
                Assert.Equal("5", tree.GetItem(0).SubItems[0].Text);
                Assert.Equal(Color.Black, tree.GetItem(0).SubItems[0].ForeColor);

                tree.GetItem(0).Checked = true;
                Assert.Equal(Color.Red, tree.GetItem(0).SubItems[0].ForeColor);

                view.RemoveNode((ObjectTreeControl.TreeNode)tree.GetModelObject(1));
                Assert.Single(tree.Items);
            }
        }

        [Fact]
        public void CanOpenCfgDataKeepsObjectsOnce()
        {
            var cfg = new CanOpenCfgData();
            var node = new CanNodeObject(1, 5, 0);
            cfg.AddObject(node);
            cfg.AddObject(node);
            cfg.AddObject(null);
            Assert.Single(cfg.ObjectList);
            Assert.True(cfg.MatchesObject(1, ChannelTypeEnum.Node, node));
            Assert.False(cfg.MatchesObject(0, ChannelTypeEnum.Node, node));
        }
    }
}
