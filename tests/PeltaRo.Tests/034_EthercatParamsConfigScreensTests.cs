using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrightIdeasSoftware;
using ConfigModel;
using DeviceLookup;
using EthercatConfigUi;
using EthercatParamsConfig;
using SlavePdoControls;
using Xunit;
using DL = EthercatParamsConfig.DeviceLibrary;

namespace PeltaRo.Tests
{
    // Part 034 (2 of 2): the L3 PDO editor, the device-catalogue nodes and EthercatConfigUi.ParamsConfigForm (the
    // parameters dialog), shown under Xvfb on made-up slaves.
    public class EthercatParamsConfigScreensTests
    {
        static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(o);

        static PdoInfo Pdo(string index, string name, string sm, params string[] excludes) =>
            new PdoInfo { Index = index, Name = name, Sm = sm, Excludes = excludes.ToList(), Entrys = new List<EntryInfo>() };

        [Fact]
        public void SlavePdoFormShowsTheSyncManagersPdosAndChecksEditTheSlavesList()
        {
            var rx1 = Pdo("#x1600", "RxPdo1", "2", "#x1601");
            var rx2 = Pdo("#x1601", "RxPdo2", null);
            var all = new AllPdoParams { RxPdos = new PdoParams(new[] { rx1, rx2 }), TxPdos = new PdoParams(new[] { Pdo("#x1A00", "TxPdo1", "3") }) };
            var sms = new SmParams(new[] { new SmInfo { Name = "MBoxOut" }, new SmInfo { Name = "MBoxIn" }, new SmInfo { Name = "Outputs" }, new SmInfo { Name = "Inputs" } });
            using (var form = new global::SlavePdoForm())
            {
                form.Show();
                var rxRef = new PdoTypeRef(SlavePDOType.Rx);
                form.LoadPdoParams(rxRef, rxRef, all, all, sms);
                var olv = Field<ObjectListView>(Field<global::PdoEntryListControl>(form, "pdoEntryListControl"), "objectListView");
                Assert.Equal(new[] { "#x1600", "#x1601" }, olv.Objects.Cast<PdoInfo>().Select(p => p.Index));
                Assert.Equal(2, olv.CheckedObjects.Count);
                Assert.Equal("PDO: Rx", Field<Label>(Field<global::PdoEntryListControl>(form, "pdoEntryListControl"), "labelTitle").Text);
                var smList = Field<SyncManagerForms.SyncManagerControl>(form, "syncManagerControl").syncManagerList;
                Assert.Equal("2", smList.FocusedItem.Text);

                olv.UncheckObject(rx1);                 // the PDO leaves the slave's Rx list
                Assert.Equal(new[] { rx2 }, all.RxPdos);
                olv.CheckObject(rx1);                   // and goes back
                Assert.Equal(2, all.RxPdos.Count);
                olv.UncheckObject(rx2);
                olv.CheckObject(rx2);                   // refused: rx1 excludes it
                Assert.DoesNotContain(rx2, all.RxPdos);
                Assert.False(olv.IsChecked(rx2));
            }
        }

        [Fact]
        public void PdoEditorFormShowsAPdoAndWritesTheEditsBackOnClosing()
        {
            global::PdoEditorForm.AvailableEntries = new List<string>();
            var pdo = new DL.PdoInfo { Index = 0x1600, Name = "RxPdo1", Sm = "2", Mandatory = DL.PdoMandatoryCategory.mandatory };
            var form = new global::PdoEditorForm(SlavePDOType.Rx, pdo);
            form.Show();
            Application.DoEvents();
            Assert.Equal("0x1600", Field<TextBox>(form, "textIndex").Text);
            Assert.Equal("0x2", Field<ComboBox>(form, "comboSyncManager").Text);
            Assert.False(Field<CheckBox>(form, "checkFixed").Enabled);
            Field<TextBox>(form, "textName").Text = "Renamed";
            Field<ComboBox>(form, "comboSyncManager").SelectedIndex = 3;
            Field<Button>(form, "buttonOk").PerformClick();
            form.Close();
            Assert.Equal("Renamed", pdo.Name);
            Assert.Equal("3", pdo.Sm);
            Assert.Equal(DL.PdoMandatoryCategory.mandatory, pdo.Mandatory);
        }

        [Fact]
        public void CatalogueNodesBuildVendorDeviceAndModuleNodesFromALibrary()
        {
            DeviceFinder.Nodes = new List<ConfigNode>();
            var dev = new DL.DeviceInfo
            {
                DevType = new DL.DeviceType { ProductCode = "#x1234", RevisionNo = "#x1", TypeName = "Drive" },
                NameType = new DL.NameNode { Name = "TestDrive" },
            };
            var group = new DL.GroupInfo { Type = new DL.DeviceType { ProductCode = "#x1234", RevisionNo = "#x1" }, Names = new List<DL.NameNode> { new DL.NameNode { Name = "Drives" } } };
            group.DeviceInfoItemList.Add(dev);
            var file = new DL.EtherCATInfo { Vendor = new DL.VendorInfo { Id = "#x9A", Names = new List<DL.NameNode> { new DL.NameNode { Name = "TestVendor" } } } };

            var vendor = new global::VendorNode(file.Vendor, new List<DL.GroupInfo> { group }, "Drive group");
            var groupNode = new global::GroupNode(group) { Children = new List<ConfigNode> { vendor } };
            Assert.Equal("Vendor ID: Drive group", groupNode.Title());
            groupNode.Init(file, new List<global::ModuleNode>());
            var device = Assert.IsType<ParamItemModel.DeviceNode>(vendor.Children.Single());
            Assert.Equal("TestDrive", device.Title());
            Assert.Same(file.Vendor, dev.Vendor);
            Assert.Equal("TestDrive", Assert.IsType<ParamItemModel.DeviceNode>(DeviceFinder.Nodes.Single()).Title());

            // replace mode keeps one vendor node per code in the registry
            vendor.Init(file, true);
            vendor.Init(file, true);
            Assert.Same(vendor, DeviceFinder.Nodes.OfType<global::VendorNode>().Single());

            var modules = new List<global::ModuleNode>();
            vendor.InitWithModules(file, modules);
            vendor.InitWithModules(file, modules, true);
            var module = modules.Single();
            Assert.Equal("TestDrive", module.Title());
            Assert.Equal("Module ID: #x1234", module.Key());
            Assert.Contains("<Module", module.Entries[0].Constructor());
        }

        [Fact]
        public void ParamsConfigFormShowsTheSettingsAndRegistersOfTheConfiguration()
        {
            var slaves = new EthercatSlaveDevParams { MainSupplier = EthercatSlaveMainSupplier.Torrenix, PowerOnReset = EthercatPowerOnReset.Manual };
            slaves.XmlComments[EthercatSlaveDevParam.AliasParam] = new SlaveXmlComment { Value = "alias", ListItem = 5u };
            slaves.XmlComments["0x0010"] = new SlaveXmlComment { Value = "", ListItem = 1u };
            slaves.XmlComments["0x0020"] = new SlaveXmlComment { Value = "station", ListItem = 2u };
            slaves.Registers["0x0020"] = 9u;
            var cfg = new EthercatDevParamsConfigV1 { SlaveDevs = slaves };
            var src = new ParamsConfigForm.UiSettings { SyncTime = 2000, AddressingByAlias = true, TimeoutSetting = new GeneralTimeOut { AbortTxPdo = 30, WaitPreop = true } };
            using (var form = new ParamsConfigForm(src, new List<string> { "TestVendor" }, new List<int> { 0 }, cfg))
            {
                form.Show();
                Application.DoEvents();
                Assert.Same(slaves, form.SlaveParams);
                Assert.Equal(2000, Field<NumericUpDown>(form, "numSyncTime").Value);
                Assert.True(Field<CheckBox>(form, "chkAddressingByAlias").Enabled);
                Assert.Equal(30, Field<NumericUpDown>(form, "numAbortTxPdo").Value);
                Assert.True(Field<CheckBox>(form, "chkWaitPreop").Checked);
                Assert.True(Field<RadioButton>(form, "rdoManualReset").Checked);
                var regs = Field<CheckedListBox>(form, "lstRegisters");
                // the alias is left out, registers with a comment come first, values from the slaves' registers
                Assert.Equal(new[] { "0x0020", "0x0010" }, regs.Items.Cast<RtcEntry>().Select(r => r.Param));
                Assert.Equal(new uint?[] { 9, 1 }, regs.Items.Cast<RtcEntry>().Select(r => r.Value));
                Assert.Equal(2, regs.CheckedItems.Count);
            }
        }

        // Each screen takes its layout from its .resx: its list, tree or chart fills the screen (not the 121x97 or
        // 150x150 of a control with no layout), and the master dialog lays its table out.
        [Fact]
        public void ScreensLayOutTheirControlsFromTheirResources()
        {
            var cfg = new EthercatParamsConfig.MasterConfig.MasterConifgView.MasterConfigure();
            cfg.Init(1000, false, true, new GeneralTimeOut());
            EthercatParamsConfig.NC.MultiAxisControl.AxisMaxNum = 1;
            var screens = new (Func<Control> make, string main)[]
            {
                (() => new EthercatParamsConfig.EthercatConfig.EthercatDevTree_view(), "tlv"),
                (() => new EthercatParamsConfig.EthercatConfig.EthercatConfigDevs_view(), "ethercatConfig_view1"),
                (() => new EthercatParamsConfig.IOMapping.IOMappingForm(), "olv"),
                (() => new EthercatParamsConfig.COEOnline.COEOnlineForm(), "tlv"),
                (() => new EthercatParamsConfig.UIStartupParams.StartupParamsForm(), "olv"),
                (() => new EthercatParamsConfig.NC.MultiAxisControl(new EthercatParamsConfig.NC.MultiAxisControl.NCRegMonitor(), new List<List<EthercatParamsConfig.NC.NCPara>>()), "olv"),
                (() => new EthercatParamsConfig.Oscilloscope.Chart.ChartConfigView(), "zedGraphControl1"),
                (() => new EthercatParamsConfig.MasterConfig.MasterConifgView(cfg, new List<string> { "A", "B" }, new List<int> { 0, 1 }), "chklstDev"),
            };
            foreach (var screen in screens)
            {
                Control c = screen.make();
                Form form = c as Form ?? new Form { Width = 900, Height = 600 };
                if (form != c)
                {
                    c.Dock = DockStyle.Fill;
                    form.Controls.Add(c);
                }
                using (form)
                {
                    form.Show();
                    Application.DoEvents();
                    Control main = Field<Control>(c, screen.main);
                    Assert.True(main.Width >= 200 && main.Height >= 180, c.GetType().Name + " " + main.Size);
                }
            }
        }
    }
}
