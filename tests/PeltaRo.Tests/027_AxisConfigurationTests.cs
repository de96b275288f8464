using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Reflection;
using System.Windows.Forms;
using AxisConfiguration.AxisCfg;
using AxisConfiguration.Control.ConfigControl;
using AxisConfiguration.Dialogs;
using AxisConfiguration.View;
using AxisConfigMgr = AxisConfigController.AxisCfg.AxisConfigMgr;
using AxisCtl = AxisConfigController.AxisCfg;
using BrightIdeasSoftware;
using Xunit;

namespace PeltaRo.Tests
{
    public class AxisConfigurationTests
    {
        static T Field<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        /// <summary>Runs a form in a message loop as the program does: the body runs once it is shown, then the loop must
        /// keep ticking until its timer closes the form (a stuck loop is closed after 10 s and fails).</summary>
        static void RunInLoop(Form form, Action body)
        {
            Exception error = null;
            int ticks = 0;
            var timer = new Timer { Interval = 20 };
            timer.Tick += (s, e) => { if (++ticks == 10) form.Close(); };
            form.Shown += (s, e) => { try { body(); } catch (Exception ex) { error = ex; } timer.Start(); };
            using (new System.Threading.Timer(_ => { try { form.BeginInvoke(new Action(form.Close)); } catch (Exception) { } }, null, 10000, -1))
                Application.Run(form);
            timer.Dispose();
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
            Assert.Equal(10, ticks);
        }

        /// <summary>Answers the modal dialogs of a page while they are up: a save dialog gets the file name, a download dialog is cancelled.</summary>
        static Timer AnswerDialogs(string fileName)
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f is ConfigEditDialog)
                        Field<Button>(f, "btnCancel").PerformClick();
                    else if (f.Text == "Save As")
                    {
                        f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = fileName;
                        f.Controls.OfType<Button>().First(b => b.Text == "Save").PerformClick();
                    }
            };
            timer.Start();
            return timer;
        }

        static void SetPorts()
        {
            ConfigFunc.DeviceConfigInfoList.Clear();
            ConfigFunc.DeviceConfigInfoList.Add(new PortConfigInfo { PortNo = 1, PortName = "ECAT1" });
            ConfigFunc.DeviceConfigInfoList.Add(new PortConfigInfo { PortNo = 100, PortName = "LAN1", IsLan = true });
            ConfigFunc.AdvanceDeviceConfigInfoList.Clear();
            ConfigFunc.AdvanceDeviceConfigInfoList.Add(new PortConfigInfo { PortNo = 100, PortName = "LAN1", IsLan = true });
            ConfigFunc.MainDicData.Clear();
            ConfigFunc.MainDicData[2] = new AxisMainData { SyncError = 5, CycOffsetStart = 7 };
        }

        [Fact]
        public void AdvancedConfigPanelShowsAxisSettingsAndStoresEdits()
        {
            SetPorts();
            var form = new Form();
            var panel = new AdvancedConfigControl { Dock = DockStyle.Fill };
            form.Controls.Add(panel);
            RunInLoop(form, () =>
            {
                var axis = new SingleAxisConfigInfo { NodeId = 2, StationNo = 1, AxisName = "Axis2", AxisTypeName = "X" };
                panel.InitData(axis);
                panel.RefreshPortComboBox();
                Assert.True(panel.DataToUi(false));
                Assert.Equal("ECAT1", Field<ComboBox>(panel, "portComboBox").Text);
                Assert.Equal("5", Field<TextBox>(panel, "syncErrTextBox").Text);
                Assert.Equal(2m, Field<NumericUpDown>(panel, "axisNoNumericUpDown").Value);

                Field<TextBox>(panel, "syncErrTextBox").Text = "abc";
                Field<TextBox>(panel, "CycOffsetStartTextBox").Text = "";
                Field<RadioButton>(panel, "RadianRadioButton").Checked = true;
                Field<ComboBox>(panel, "lanPortComboBox").Text = "LAN1";
                Field<ComboBox>(panel, "portComboBox").Text = "";
                // only the LAN port is valid: it is stored, and the result still reports the failed EtherCAT check
                Assert.False(panel.UiToData(out string err));
                Assert.Equal("", err);
                Assert.Equal(1000, ConfigFunc.MainDicData[2].SyncError);
                Assert.Equal(0, ConfigFunc.MainDicData[2].CycOffsetStart);
                Assert.True(ConfigFunc.MainDicData[2].IsRadian);
                Assert.Equal((ushort)100, axis.StationNo);
                Assert.True(ConfigFunc.MainDicData[2].IsAdvance);
                Assert.Equal((ushort)2, axis.NodeId);

                Assert.False(panel.IsExistErr());
                ConfigFunc.MainDicData[2].IsConnect = true;
                ConfigFunc.MainDicData[2].State = AxisState.Moving;
                Assert.True(panel.IsExistErr());

                // no advanced device table: the settings cannot be shown
                ConfigFunc.AdvanceDeviceConfigInfoList.Clear();
                Assert.False(panel.DataToUi(false));
            });
        }

        static AxisConfig.Config Cfg(string unit, double low, double high) =>
            new AxisConfig.Config { ConfigUnitType = "PdoZone.ConfigCmdUnit_Zone.ConfigUnitType." + unit, unitLowOrderBound = low, unitHighOrderBound = high };

        [Fact]
        public void ConfigEditDialogChecksValuesByUnitTypeQueuesCommandsAndClosesAsThePageOpensIt()
        {
            AxisConfigMgr.Catalogue.Configs.Clear();
            for (int i = 0; i < 127; i++) AxisConfigMgr.Catalogue.Configs.Add(Cfg("U16", 0, 100));
            List<string> commands;
            Exception error = null;
            // as AxisConfigForm.ExportConfigNameFile opens it: using + ShowDialog
            using (var dialog = new ConfigEditDialog(null, new List<string>(), "1", "f.txt"))
            {
                var validate = typeof(ConfigEditDialog).GetMethod("ValidateInput", BindingFlags.NonPublic | BindingFlags.Instance);
                var box = new TextBox();
                bool Check(string text, AxisConfig.Config cfg) { box.Text = text; return (bool)validate.Invoke(dialog, new object[] { box, cfg, null }); }
                Assert.False(Check("70000", Cfg("U16", 0, 65535)));
                Assert.True(Check("65535", Cfg("U16_2", 0, 65535)));
                Assert.False(Check("-1", Cfg("I32", 0, 10)));
                Assert.True(Check("0A1F", Cfg("HEX", 0, 0)));
                Assert.False(Check("0A1", Cfg("HEX", 0, 0)));
                Assert.False(Check("0G", Cfg("HEX", 0, 0)));
                Assert.True(Check("0.5", Cfg("Q15", -1, 1)));
                Assert.False(Check("2", Cfg("Q24", -1, 1)));
                Assert.False(Check("1", Cfg("F32", 0, 10)));

                dialog.Shown += (s, e) =>
                {
                    try
                    {
                        for (int i = 1; i <= 8; i++) Field<TextBox>(dialog, "txtValue" + i).Text = (i * 10).ToString();
                        Field<Button>(dialog, "btnOk").PerformClick();
                    }
                    catch (Exception ex) { error = ex; dialog.Close(); }
                };
                dialog.ShowDialog();
                Assert.Null(error);
                commands = Assert.Single(Field<Queue<List<string>>>(dialog, "_resultQueue"));
            }
            GC.Collect();
            GC.WaitForPendingFinalizers();
            Assert.Equal(146, commands.Count);
            Assert.Equal("10", commands[0]);
            Assert.Equal("40", commands[6]);
            Assert.Equal("50", commands[118]);
            Assert.Equal("80", commands[121]);
        }

        [Fact]
        public void ModelHelpersNameProbesAndPdos()
        {
            Assert.Equal("Probe_1", new ProbeBaseData { ProbeIndex = 0 }.GetDisplayName());
            Assert.Equal("Pdo名称:Tx", new PdoMapInfo { Type = PdoType.Tx }.PDOName);
            Assert.Equal("Tx PDO", new PdoRoot { Type = PdoType.Tx }.Name);
            Assert.Equal("Rx PDO", new PdoRoot { Type = PdoType.Rx }.Name);
        }
    
        [Fact]
        public void AxisConfigPageListsPdoUnitsSavesThemAndLoadsThemBack()
        {
            var catalogue = AxisConfigMgr.Catalogue;
            catalogue.Configs.Clear();
            foreach (uint unit in new uint[] { 1, 2 })
                for (int item = 0; item < 14; item++) catalogue.Configs.Add(new AxisConfig.Config { ConfigUnitAddress = unit, ConfigItemAddress = item });
            catalogue.SlaveStates[0] = new AxisCtl.SlaveConfigState { iGlobalErrorBits = 1 };
            catalogue.SlaveStates[0].ConfigUnitAddress.Add(1);
            // unit 2's own value maps onto the configuration register at 600: saving writes it to the PLC
            catalogue.Configs[14] = new AxisConfig.Config { ConfigUnitAddress = 2, ÓB = new AxisCtl.ConfigParamMapping { Mappingaddress = 600 } };
            catalogue.Registers.Clear();
            catalogue.Registers.Add(new AxisCtl.ConfigRegData { ModuleType = AxisCtl.ConfigRegModuleType.AXISCFG, ConfigAddress = 600, initialvalue = "0" });
            PeltaRoHostTests.StartModules();

            var model = new AxisConfigInfo { SingleAxisConfigs = new List<SingleAxisConfigInfo>() };
            model.SingleAxisCfg.Add(new SingleAxisConfigInfo { AxisName = "Axis0" });
            // unit 3 has no item in the catalogue
            var pdo = new Dictionary<int, List<PdoBaseInfo>> { { 1, new List<PdoBaseInfo>() }, { 2, new List<PdoBaseInfo>() }, { 3, new List<PdoBaseInfo>() } };
            var page = new AxisConfigForm();
            File.Delete(AxisConfiguration.Common.AppConfig.exportDirectory);
            RunInLoop(page, () =>
            {
                page.Init(model, pdo);
                var list = Field<ObjectListView>(page, "olvPdoUnits");
                Assert.Equal(3, list.Items.Count);
                Assert.Equal("2", list.GetItem(1).SubItems[0].Text);
                Assert.Equal(14, model.pdoUnitList[0].ConfigItemList.Count);

                model.pdoUnitList[2].SetName("Speed");
                model.pdoUnitList[2].SetValue("100");
                model.pdoUnitList[1].rShdXeccU = "1234";
                model.Ishaschange(true);
                Field<ToolStripButton>(page, "tsbSave").PerformClick();
                Assert.Same(model, AxisCtl.CurrentAxisConfigInfo.Singleton.Stored);
                Assert.False(model.HasChange());
                var register = new short[1];
                XNetStandIn.PlcComm().Read(XNetSocketClient.PLCRegType.D, 600, register);
                Assert.Equal(1234, register[0]);
                Assert.Equal("1234", catalogue.Registers[0].initialvalue);

                list.SetObjects(null);
                Field<ToolStripButton>(page, "tsbLoad").PerformClick();
                Assert.NotSame(model, Field<AxisConfigInfo>(page, "_axisConfig"));
                Assert.Equal(3, list.Items.Count);
                Assert.Equal(new[] { "1", "2", "3" }, list.Objects.Cast<AxisCtl.PdoUnitInfo>().Select(u => u.UnitChAddress));
                Assert.Equal("Speed", list.GetItem(2).SubItems[1].Text);
                Assert.Equal("100", list.GetItem(2).SubItems[2].Text);

                // both exports write the file chosen in their save dialog (download dialogs cancelled)
                string file = Path.Combine(Path.GetTempPath(), "axis34.txt");
                File.Delete(file);
                using (AnswerDialogs(file))
                    Field<ToolStripMenuItem>(page, "tsmiExportConfig").PerformClick();
                Assert.Equal(new[] { "[Axis0]", "D600=1234", "Speed=100" }, File.ReadAllLines(file));
                File.Delete(file);
                using (AnswerDialogs(file))
                    Field<ToolStripButton>(page, "tsbExport").PerformClick();
                Assert.Equal(new[] { "1,,,", "2,,,", "3,Speed,100," }, File.ReadAllLines(file));
                File.Delete(file);
            });
            File.Delete(AxisConfiguration.Common.AppConfig.exportDirectory);
        }

        [Fact]
        public void AxisConfigPageKeepsItsModelWhenTheLoadFails()
        {
            AxisConfigMgr.Catalogue.Configs.Clear();
            AxisConfigMgr.Catalogue.SlaveStates[0] = new AxisCtl.SlaveConfigState();
            var model = new AxisConfigInfo { SingleAxisConfigs = new List<SingleAxisConfigInfo>() };
            model.SingleAxisCfg.Add(new SingleAxisConfigInfo { AxisName = "Axis0" });
            var page = new AxisConfigForm();
            File.Delete(AxisConfiguration.Common.AppConfig.exportDirectory);
            RunInLoop(page, () =>
            {
                page.Init(model, new Dictionary<int, List<PdoBaseInfo>> { { 1, new List<PdoBaseInfo>() } });
                // no saved file: the load fails and its error box is closed
                using (var closer = new Timer { Interval = 50 })
                {
                    closer.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.GetType().DeclaringType == typeof(MessageBox)).ToList()) f.Close(); };
                    closer.Start();
                    Field<ToolStripButton>(page, "tsbLoad").PerformClick();
                }
                Assert.Same(model, Field<AxisConfigInfo>(page, "_axisConfig"));
                Field<ToolStripButton>(page, "tsbSave").PerformClick();
                Assert.Same(model, AxisCtl.CurrentAxisConfigInfo.Singleton.Stored);
            });
            File.Delete(AxisConfiguration.Common.AppConfig.exportDirectory);
        }
    }
}
