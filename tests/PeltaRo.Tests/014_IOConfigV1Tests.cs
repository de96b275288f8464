using System;
using System.Reflection;
using System.Windows.Forms;
using DataSystem;
using DataSystem.ModuleConfigData.IOConfig;
using GridEditor;
using HardIO;
using IOConfig_V1.Model;
using IOConfig_V1.View;
using ListItems;
using Localization;
using PeltaRo.XDPLC.Plugins.Utility;
using XNetSocketClient;
using Xunit;

namespace PeltaRo.Tests
{
    public class IOConfigV1Tests
    {
        static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);

        static object[] Row(DataGridView g, int r) => new[] { g.Rows[r].Cells[1].Value, g.Rows[r].Cells[2].Value, g.Rows[r].Cells[3].Value };

        [Fact]
        public void LiveIoFromThePlcShowsLevelsAndInvertProperty()
        {
            PeltaRoHostTests.StartModules();      // HIO.Comm: the program's PLC link, over the X-Net stand-in
            var comm = HIO.Comm;
            Assert.True(comm.WriteReg(HIO.DIBase, (ushort)0));
            Assert.True(comm.WriteReg(HIO.DIBase + 1, (ushort)1));
            InstInfo.INFO.IOnum = new[] { 2, 1, 0, 0 };
            IO_Vars.QR.IOModelDI = 1;
            IO_Vars.QR.DIInvertConfigs[1] = new[] { (short)InputPropEnum.Invert, (short)0 };
            try
            {
                using (var host = new Form())
                {
                    var ctrl = new IOCfgUseCtrl { Dock = DockStyle.Fill };
                    host.Controls.Add(ctrl);
                    host.Show();
                    ctrl.InitForm();
                    ctrl.IOValToControl();
                    var di = Field<DataGridView>(ctrl, "dgvDI");
                    Assert.Equal(new object[] { "DIP0000", "0(H)", "Invert" }, Row(di, 0));
                    Assert.Equal(new object[] { "DIP0001", "1(L)", "Normal" }, Row(di, 1));
                    Assert.True(OnScreen.Shows(di));                    // the grid filled is the one on screen, all its rows in view
                    Assert.Equal(2, di.DisplayedRowCount(false));
                    Assert.Equal("DOP0000", Field<DataGridView>(ctrl, "dgvDO").Rows[0].Cells[1].Value);

                    IO_Vars.QR.DIInvertConfigs.Clear();               // no property codes: plain levels
                    ctrl.IOValToControl();
                    Assert.Equal(new object[] { "DIP0000", "0(L)", "" }, Row(di, 0));

                    // Choosing a property stores its code for the grid's current channel, keeping the other channels' codes.
                    ctrl.IOdataTemp = new IOCfgData();
                    var combo = Field<ComboBox>(ctrl, "comboInputProp");
                    Assert.Equal(new object[] { "Normal", "Invert", "NCInvert" }, new System.Collections.ArrayList(combo.Items).ToArray());
                    di.CurrentCell = di[1, 1];
                    combo.SelectedIndex = 2;
                    di.CurrentCell = di[1, 0];
                    combo.SelectedIndex = 1;
                    Assert.Equal(new short[] { 1, 2 }, ctrl.IOdataTemp.iPropDI.InvertMap[0]);
                    var dgvDO = Field<DataGridView>(ctrl, "dgvDO");
                    dgvDO.CurrentCell = dgvDO[1, 0];
                    Field<ComboBox>(ctrl, "comboOutputStatus").SelectedIndex = 2;
                    Assert.Equal(new short[] { 2 }, ctrl.IOdataTemp.iPropDO.InvertMap[0]);
                }
            }
            finally { IO_Vars.QR.DIInvertConfigs.Clear(); }
        }

        [Fact]
        public void LanguageTableHoldsTextsFromTheHostHook()
        {
            IO.Common.IOCommCtrl.GetMultiLanguage = s => "T:" + s;
            Assert.Equal("T:Modified", LanguageTable.GetText(LanguageKeys.LanguageKey.Modified));
            Assert.Equal("T:Invalid", LanguageTable.GetText(LanguageKeys.LanguageKey.Invalid));
        }

        [Fact]
        public void GridEditorPanelBindsGridAndCombo()
        {
            using (var host = new Form())
            {
                var dgv = new DataGridView { ColumnCount = 2 };
                dgv.Rows.Add("a", "b");
                var combo = new ComboBox();
                host.Controls.Add(dgv);
                host.Show();
                var p = new GridEditorPanel(dgv, combo, new ToolStripButton(), new ToolStripButton(), new ToolStripButton(), new ToolStripButton());
                Assert.Same(dgv, p.Grid);
                Assert.Same(combo, p.ItemCombo);
                Assert.Same(dgv.Rows, p.Rows);
                dgv.CurrentCell = dgv[1, 0];                            // raises SelectionChanged
            }
        }

        [Fact]
        public void ListItemKeepsTextAndNumber()
        {
            var item = new ListItem("x", "12");
            Assert.Equal(12, item.tag);
            Assert.Equal(12, item.Number);
            Assert.Equal("x", item.Text);
            Assert.Equal("x", item.ToString());
            Assert.Equal(3, new ListItem("y", 3).Number);
            Assert.Throws<FormatException>(() => new ListItem("x", "a"));
        }
    }
}
