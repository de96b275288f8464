using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrightIdeasSoftware;
using EipScanner.Crtl;
using EipScanner.Crtl.XMLAnalysis;
using EipScanner.Dao.ViewData;
using EipScanner.Model;
using EipScanner.Model.DataMonitor;
using EipScanner.Model.XMLAnalysis;
using EipScanner.View;
using Xunit;

namespace PeltaRo.Tests
{
    public class EipScannerTests
    {
        static T Field<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        static string Text(Control c, string name) => c.Controls.Find(name, true).Single().Text;

        [Fact]
        public void ErrorMessagesAreLookedUpByStringId()
        {
            EipScannerCtrl.GetMultiLanguage = i => "S" + i;
            Assert.Equal("S234", EipScanner.ErrorMsgCtrl.GetMessage(EipScannerCtrl.ErrorCode.SUCCESS));
            Assert.Equal("S486", EipScanner.ErrorMsgCtrl.GetMessage(EipScannerCtrl.ErrorCode.CONNECT_FAIL));
            Assert.Equal("S486", EipScanner.ErrorMsgCtrl.GetMessage(EipScannerCtrl.ErrorCode.RECV_PACKAGE_TIMEOUT));
            Assert.Equal("S2122", EipScanner.ErrorMsgCtrl.GetMessage(EipScannerCtrl.ErrorCode.AVC_ERROR_INTERNAL_ERROR));
            Assert.Equal("", EipScanner.ErrorMsgCtrl.GetMessage((EipScannerCtrl.ErrorCode)999));
        }

        static EipImptConnCfg Conn(string ip, ConnectNameEnum kind, ScannerStateStruct state) =>
            new EipImptConnCfg { TargetIP = ip, ConnName = kind, stateStruct = state };

        [Fact]
        public void StatusPanelShowsTheSelectedConnection()
        {
            var panel = new ConnStatuUser();
            var form = new Form();
            form.Controls.Add(panel);
            form.Show();
            try
            {
                Assert.Equal("0/0", Text(panel, "configSizeTextBox"));
                Assert.Equal("未激活", Text(panel, "stateTextBox"));
                Assert.Equal("255ms", Text(panel, "inLossRateTextBox"));

                var first = new ScannerStateStruct { InputConnSize = 32, IOInput = 4, OutputConnSize = 16, CurrentInConnSize = 32, CurrentOutConnSize = 16, State = 1, OutPackLossRate = 5, DataBaud = 10 };
                var second = new ScannerStateStruct { InputConnSize = 8, OutputConnSize = 8, IOOutput = 2, CurrentInConnSize = 8, CurrentOutConnSize = 0, devOutSize = 3, State = 2, InPackLossRate = 50 };
                panel.InitForm(new List<EipImptConnCfg> { Conn("10.0.0.2", ConnectNameEnum.ExclusiveOwnerID, first), Conn("10.0.0.3", ConnectNameEnum.InputOnlyTag, second) });

                var combo = (ComboBox)panel.Controls.Find("connectionComboBox", true).Single();
                Assert.Equal(2, combo.Items.Count);
                Assert.Equal("ExclusiveOwnerID", combo.GetItemText(combo.Items[0]));
                Assert.Equal("10.0.0.2", combo.SelectedValue);
                Assert.Equal("32(4)/16", Text(panel, "configSizeTextBox"));
                Assert.Equal("32/16", Text(panel, "currentSizeTextBox"));
                Assert.Equal("激活", Text(panel, "stateTextBox"));
                Assert.Equal("0%", Text(panel, "inLossRateTextBox"));
                Assert.Equal("5%", Text(panel, "outLossRateTextBox"));
                Assert.Equal("10ms", Text(panel, "dataRateTextBox"));

                combo.SelectedIndex = 1;
                Assert.Equal("8/8(2)", Text(panel, "configSizeTextBox"));
                Assert.Equal("8/0(3)", Text(panel, "currentSizeTextBox"));
                Assert.Equal("错误", Text(panel, "stateTextBox"));
                Assert.Equal("50%", Text(panel, "inLossRateTextBox"));
                Assert.Equal("0ms", Text(panel, "dataRateTextBox"));
                panel.CloseResource();
            }
            finally { form.Close(); }
        }

        static string WriteEds(string dir, string name, string vendor, int code, string product)
        {
            string path = Path.Combine(dir, name);
            File.WriteAllText(path,
                "$ EDS file\n[File]\n  DescText = \"" + product + " \" \"device\";\n  Revision = 1.1;\n" +
                "[Device]\n  VendCode = " + code + ";\n  VendName = \"" + vendor + "\";\n  ProdType = 12;\n  ProdCode = 0x10;\n" +
                "  MajRev = 2; MinRev = 3;\n  ProdName = \"" + product + "\";  $ name\n");
            return path;
        }

        [Fact]
        public void DeviceLibraryImportsEdsFilesIntoTheTree()
        {
            string dir = Path.Combine(Path.GetTempPath(), "eip012_" + System.Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            var form = new EipDeviceLib(null, new EipScannerData());
            form.Show();
            try
            {
                string[] files = { WriteEds(dir, "a.eds", "VendorA", 7, "IO-1"), WriteEds(dir, "b.eds", "VendorA", 7, "IO-2"), WriteEds(dir, "c.eds", "VendorB", 9, "Drive") };
                var tree = Field<TreeListView>(form, "deviceTree");
                tree.SetObjects(new DownLoadEDS().EdsToTreeStruct(files));

                var vendors = tree.Roots.Cast<Company>().ToList();
                Assert.Equal(new[] { "VendorA", "VendorB" }, vendors.Select(c => c.VName));
                DeviceInfo dev = vendors[0].DeviceName[1];
                Assert.Equal("IO-2", dev.DeviceName);
                Assert.Equal(7, dev.vendID);
                Assert.Equal(16, dev.DeviceId);
                Assert.Equal("2.3", dev.Revision);
                Assert.Equal("IO-2 device", dev.Describe);
                Assert.Equal("b.eds", dev.EdsFileName);

                tree.Expand(vendors[0]);
                Assert.Equal(new object[] { vendors[0], vendors[0].DeviceName[0], vendors[0].DeviceName[1], vendors[1] }, Enumerable.Range(0, tree.GetItemCount()).Select(tree.GetModelObject).ToArray());
                Assert.Equal("IO-1", tree.Items[1].Text);
                Assert.Equal("IO-1 device", tree.Items[1].SubItems[1].Text);

                // Double-clicking a device opens its dialog (modal; a timer closes it).
                tree.SelectedObject = vendors[0].DeviceName[0];
                DeviceGmk shown = null;
                var timer = new Timer { Interval = 50 };
                timer.Tick += (s, a) => { shown = Application.OpenForms.OfType<DeviceGmk>().FirstOrDefault(); if (shown != null) { timer.Stop(); shown.Close(); } };
                timer.Start();
                typeof(EipDeviceLib).GetMethod("OnTreeDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { tree, null });
                Assert.Equal("IO-1", shown.Text);
            }
            finally { form.Close(); Directory.Delete(dir, true); }
        }

        [Fact]
        public void CfgToBingDataMergesAVendorIntoACopyOfTheData()
        {
            var data = new EipScannerData();
            var existing = Company.Create("V", "C", "");
            data.Dev.Add(existing);
            var form = new EipDeviceLib(null, data);
            var vendor = new VendorInfor { VName = "V", CName = "C", mEDSInfo = new DeviceInfo { DeviceName = "dev" } };

            Company parent = form.CfgToBingData(vendor, "a.eds", "1.0", "");
            Assert.Equal("文件导入", parent.VName);
            Assert.Equal("Imptfile", parent.CName);
            Assert.Equal("dev", parent.mEDSInfo.DeviceName);
            var copy = Field<EipScannerData>(form, "scannerData");
            Assert.NotSame(data, copy);
            Assert.Equal("V", copy.Dev.Single().VName);
            Assert.Empty(existing.C);
        }

        [Fact]
        public void ScannerPageShowsTheScannerAddress()
        {
            AppData.Instance().EsrData.Ip = "10.0.0.5";
            var page = new EipScannerCfgForm(new EipScannerCfg(), null, null, null, new EipScannerData());
            var form = new Form();
            form.Controls.Add(page);
            form.Show();
            try
            {
                var ip = Field<IpInputExt.Ctrls.IpInputTextbox>(page, "ipInputTextbox");
                Assert.Equal("10.0.0.5", ip.Text);
                Assert.Equal(4, Field<TabControl>(page, "tabControl").TabPages.Count);
            }
            finally { form.Close(); }
        }

        [Fact]
        public void StationDataSurvivesACopy()
        {
            var data = new EipScannerData { EipImptMaster = new List<EipScannerCfg>() };
            var station = new EipScannerCfg { StationName = "st1", EipImptRoutine = new EipScannerRoutineCfg { Ip = "1.2.3.4", VendorId = 7, IsCheck = false } };
            station.EipImptConn = new List<EipImptConnCfg> { new EipImptConnCfg { ConnName = ConnectNameEnum.ListenOnlyTag, ConnectID = 3, OutTime = 9 } };
            data.EipImptMaster.Add(station);

            var copy = EipScanner.Crtl.ToolHelper.DeepCopyByXml(data);
            var s = copy.EipImptMaster.Single();
            Assert.Equal("st1", s.StationName);
            Assert.Equal("1.2.3.4", s.EipImptRoutine.Ip);
            Assert.Equal(7, s.EipImptRoutine.VendorId);
            Assert.False(s.EipImptRoutine.IsCheck);
            Assert.Equal(ConnectNameEnum.ListenOnlyTag, s.EipImptConn[0].ConnName);
            Assert.Equal(3, s.EipImptConn[0].ConnectID);
            Assert.Equal(9, s.EipImptConn[0].OutTime);

            var bin = (EipScannerData)EipScanner.Dao.Ulitiy.DeserializeFromBinaryWithReflection<EipScannerData>(EipScanner.Dao.Ulitiy.SerializeToBinaryWithReflection(data));
            Assert.Equal("1.2.3.4", bin.EipImptMaster[0].EipImptRoutine.Ip);
        }

        [Fact]
        public void IpHelpers()
        {
            var ip = new IPTool("10.0.0.255");
            ip.IPAdd();
            Assert.Equal("10.0.1.0", ip.ToString());
            Assert.True(EipScanner.Crtl.ToolHelper.ParseIp("10.0.0.1", out uint n));
            Assert.Equal(0x0A000001u, n);
            Assert.Equal("10.0.0.1", EipScanner.Crtl.ToolHelper.ParseIp(n));
            Assert.False(EipScanner.Crtl.ToolHelper.ValidateIPAddress("10.0.0"));
        }
    }
}
