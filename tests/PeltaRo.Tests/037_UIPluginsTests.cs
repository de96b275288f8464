using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using UIPlugins.IOMonitor.Api;
using UIPlugins.IOMonitor.Control;
using UIPlugins.IOMonitor.View;
using UIPlugins.SelectModel.Api;
using UIPlugins.SelectModel.View;
using Xunit;

namespace PeltaRo.Tests
{
    public class UIPluginsTests
    {
        class FakeIoApi : IIOMonitorApi
        {
            public List<Tuple<string, bool>> Sets = new List<Tuple<string, bool>>();
            public bool CheckRegister(string register, int num, out List<string> registers)
            {
                registers = Enumerable.Range(int.Parse(register.Substring(1)), num).Select(i => register[0] + i.ToString()).ToList();
                return register.StartsWith("X");
            }
            public List<bool> GetRegLvl(List<string> register) { return register.Select(n => n == "X0").ToList(); }
            public void SetRegLvl(string register, bool lvl) { Sets.Add(Tuple.Create(register, lvl)); }
        }

        static IOMonitorView NewView(Form host, FakeIoApi api, params string[] regs)
        {
            var view = new IOMonitorView { Dock = DockStyle.Fill };
            host.Size = new Size(600, 300);
            host.Controls.Add(view);
            host.Show();
            view.InitApi(api);
            view.Data.RegInsRange(0, regs.ToList());
            HandleDgv.AddRowAndRefresh(view.dataGridView1, view.Data);
            return view;
        }

        static void Pump(int ms)
        {
            var end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
        }

        [Fact]
        public void MonitoringPollsLevelsAndPaintsHighSignalGreen()
        {
            using (var host = new Form())
            {
                var view = NewView(host, new FakeIoApi(), "X0", "X1");
                Common_SelectSpareRow(view);
                view.IsMonitor = true;
                Pump(1000);
                view.IsMonitor = false;
                int n = view.Data.GetRecordCount();
                Assert.True(n >= 2, "timer ticks: " + n);
                Assert.Equal(Enumerable.Repeat(true, n), view.Data.GetRegLvl(0));
                Assert.Equal(Enumerable.Repeat(false, n), view.Data.GetRegLvl(1));

                // Laid out by its resources: the grid fills the view, the history scrollbar over its bottom edge.
                var dgv = view.dataGridView1;
                Assert.Equal((view.ClientSize.Width, view.hScrollBar1.Bottom), (dgv.Width, dgv.Bottom));
                using (var bmp = new Bitmap(dgv.Width, dgv.Height))
                {
                    dgv.DrawToBitmap(bmp, new Rectangle(Point.Empty, bmp.Size));
                    var high = dgv.GetCellDisplayRectangle(0, 0, false);
                    var low = dgv.GetCellDisplayRectangle(0, 1, false);
                    Assert.Equal(Color.Green.ToArgb(), bmp.GetPixel(high.Left + 10, high.Top + high.Height / 2).ToArgb());
                    Assert.Equal(Color.White.ToArgb(), bmp.GetPixel(low.Left + 10, low.Top + low.Height / 2).ToArgb());
                }

                ActionEnv.ClearHis_manual = true;
                UIAction.Action(view);
                Assert.Equal(0, view.Data.GetRecordCount());
            }
        }

        static void Common_SelectSpareRow(IOMonitorView view)
        {
            UIPlugins.Utility.Common.SelectCell(view.dataGridView1, new Point(0, view.Data.RegCount()));
        }

        [Fact]
        public void WatchListAddThroughRegisterFormAndReorder()
        {
            using (var fresh = new Form())
            {
                var view = NewView(fresh, new FakeIoApi());
                AddThroughDialog(view, "X7", 2);                 // no cell selected yet: appended
                Assert.Equal(new[] { "X7", "X8" }, Enumerable.Range(0, 2).Select(view.Data.GetReg));
            }
            using (var host = new Form())
            {
                var view = NewView(host, new FakeIoApi(), "A", "B", "C");
                UIPlugins.Utility.Common.SelectCell(view.dataGridView1, new Point(0, 2));
                ActionEnv.TopperRegister_manual = true;
                UIAction.Action(view);
                Assert.Equal(new[] { "C", "A", "B" }, Enumerable.Range(0, 3).Select(view.Data.GetReg));
                Assert.Equal(new object[] { "C", "A", "B", null }, view.dataGridView1.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));

                // Add: the dialog takes "X0" x 2 and inserts them at the selected row.
                UIPlugins.Utility.Common.SelectCell(view.dataGridView1, new Point(0, 1));
                AddThroughDialog(view, "X0", 2);
                Assert.Equal(new[] { "C", "X0", "X1", "A", "B" }, Enumerable.Range(0, 5).Select(view.Data.GetReg));
                Assert.Equal(6, view.dataGridView1.RowCount);

                ActionEnv.BottomRegister_manual = true;
                UIAction.Action(view);
                Assert.Equal("X0", view.Data.GetReg(4));
            }
        }

        static void AddThroughDialog(IOMonitorView view, string register, int count)
        {
            var t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                var f = Application.OpenForms.OfType<RegisterForm>().FirstOrDefault();
                if (f == null) return;
                t.Stop();
                f.textRegister.Text = register; f.numCount.Value = count; f.btnOk.PerformClick();
            };
            t.Start();
            ActionEnv.AddRegister_manual = true;
            UIAction.Action(view);
            t.Dispose();
        }

        [Fact]
        public void DoubleClickWhileMonitoringWritesInverseLevelAndZoomIsClamped()
        {
            using (var host = new Form())
            {
                var api = new FakeIoApi();
                var view = NewView(host, api, "X0");
                ActionEnv.RefreshRegister_manual = true;
                UIAction.Action(view);
                HandleRegister.NotRegLvl(view, new DataGridViewCellEventArgs(0, 0));
                Assert.Empty(api.Sets);                       // not monitoring: no write
                view.IsMonitor = true;
                HandleRegister.NotRegLvl(view, new DataGridViewCellEventArgs(0, 0));
                view.IsMonitor = false;
                Assert.Equal(new[] { Tuple.Create("X0", false) }, api.Sets);

                view.Ratio = 10; view.Ratio = 11;
                Assert.Equal(10, view.Ratio);
                view.Ratio = 0;
                Assert.Equal(10, view.Ratio);
            }
        }

        [Fact]
        public void DoubleClickOnTheSpareRowWhileMonitoringWritesNothing()
        {
            using (var host = new Form())
            {
                var api = new FakeIoApi();
                var view = NewView(host, api, "X0");
                view.IsMonitor = true;
                // the grid keeps one empty row below the last signal
                typeof(IOMonitorView).GetMethod("dataGridView1_CellDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(view, new object[] { view.dataGridView1, new DataGridViewCellEventArgs(0, 1) });
                view.IsMonitor = false;
                Assert.Empty(api.Sets);
            }
        }

        [Fact]
        public void WatchListSavedAndOpenedAsXmlAndBinaryRefusesOtherTypes()
        {
            string p = Path.GetTempFileName(), b = Path.GetTempFileName(), bad = Path.GetTempFileName();
            using (var host = new Form())
            using (var host2 = new Form())
            {
                var view = NewView(host, new FakeIoApi(), "X0", "X1");
                Assert.True(view.SaveConfig(p, true));
                Assert.Contains("<string>X0</string>", File.ReadAllText(p));
                Assert.True(view.SaveConfig(b, false));

                var v2 = NewView(host2, new FakeIoApi());
                Assert.True(v2.OpendConfig(p, true));
                Assert.Equal(2, v2.Data.RegCount());
                Assert.Equal(3, v2.dataGridView1.RowCount);
                Assert.True(v2.OpendConfig(b, false));
                Assert.Equal("X1", v2.Data.GetReg(1));

                using (var fs = File.Create(bad)) new BinaryFormatter().Serialize(fs, new[] { 1, 2 });
                Assert.False(v2.OpendConfig(bad, false));
            }
        }

        class FakeModelApi : ISelectModelApi
        {
            public List<string> Changes = new List<string>();
            public bool Answer = false;
            public bool GetCurPlcModel(out string g, out string s, out string m, out bool showSpecial) { g = s = m = null; showSpecial = false; return false; }
            public void GetCurProModel(out string g, out string s, out string m) { g = s = m = null; }
            public List<PLCGroup> GetPlcGroups(bool showSpecial)
            {
                var xd3 = new PLCSerial { SerialName = "XD3" };
                xd3.Models.Add(new PLCModel { ModelName = "XD3-32", InputNum = 16, OutputNum = 16 });
                xd3.Models.Add(new PLCModel { ModelName = "XD3-60", InputNum = 36, OutputNum = 24 });
                var g = new PLCGroup { GroupName = "XD" };
                g.Serials.Add(xd3);
                return new List<PLCGroup> { g };
            }
            public bool ChangePlcModel(string g, string s, string m, bool isInit) { Changes.Add(g + "/" + s + "/" + m + "/" + isInit); return Answer; }
        }

        [Fact]
        public void SelectModelPicksDefaultAndAppliesOnOkOnlyWhenAccepted()
        {
            var api = new FakeModelApi();
            using (var f = new SelectModelForm(true))
            {
                f.InitApi(api);
                f.Show();
                Pump(100);
                var models = (ListBox)f.Controls.Find("listBox_models", true)[0];
                Assert.Equal("XD", ((ListBox)f.Controls.Find("listBox_groups", true)[0]).SelectedItem);
                Assert.Equal(new object[] { "XD3-32", "XD3-60" }, models.Items.Cast<object>());
                Assert.Equal("XD3-60", models.SelectedItem);
                Assert.Equal("36", f.Controls.Find("labInputNum", true)[0].Text);
                Assert.Equal("24", f.Controls.Find("labOutputNum", true)[0].Text);
                // Laid out by its resources: the lists get the room and OK/Cancel stay inside the form.
                Assert.True(models.Height > 100, "list height " + models.Height);
                foreach (var name in new[] { "btnOk", "btnCancel", "labOutputNum" })
                {
                    var c = f.Controls.Find(name, true)[0];
                    Assert.True(f.ClientRectangle.Contains(f.RectangleToClient(c.RectangleToScreen(c.ClientRectangle))), name);
                }

                models.SelectedIndex = 0;
                Assert.Equal("16", f.Controls.Find("labOutputNum", true)[0].Text);
                f.DialogResult = DialogResult.OK;
                f.Close();
                Assert.True(f.Visible);                        // refused: stays open
                api.Answer = true;
                f.DialogResult = DialogResult.OK;
                f.Close();
                Assert.Equal(new[] { "XD/XD3/XD3-32/True", "XD/XD3/XD3-32/True" }, api.Changes);
                Assert.False(f.Visible);
            }
        }
    }
}
