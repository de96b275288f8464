using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using PeltaRo.App;
using PeltaRo.App.Common;
using RegParsing;
using Sorting.Ordered;
using Support.InstInfoNS;
using Xunit;

namespace PeltaRo.Tests
{
    public class PeltaRoTests
    {
        [Fact]
        public void MainShowsTheMainWindowAfterTheProgressWindowAndReturnsWhenItCloses()
        {
            Form seen = null;
            bool progressOpenWithMain = true;
            var watcher = new System.Threading.Thread(() =>
            {
                for (int i = 0; i < 600 && seen == null; i++)
                {
                    System.Threading.Thread.Sleep(50);
                    var main = Application.OpenForms.OfType<Editor.MainForm>().FirstOrDefault();
                    if (main != null && main.IsHandleCreated && main.Visible)
                    {
                        main.Invoke(new MethodInvoker(() =>
                        {
                            progressOpenWithMain = Application.OpenForms.OfType<global::App.Progress.ProgressForm>().Any(f => f.Visible);
                            seen = main;
                            main.Close();
                        }));
                    }
                }
            });
            HardIO.HIO.Comm = null;
            var ui = new System.Threading.Thread(() => global::App.Launcher.Program.Main(new string[0]));
            ui.SetApartmentState(System.Threading.ApartmentState.STA);
            watcher.Start();
            ui.Start();
            Assert.True(ui.Join(60000), "Main did not return after the main window closed");
            Assert.NotNull(seen);
            Assert.False(progressOpenWithMain);
            Assert.True(seen.IsDisposed);
            Assert.IsType<PeltaRo.App.XCPLC.PluginHostEnv>(PeltaRo.XDPLC.Plugins.Utility.PluginEnv.Env);
            Assert.Same(PeltaRo.App.XCPLC.PlcRegLink.Instance, HardIO.HIO.Comm);
        }

        [Fact]
        public void OperatorDescriptorParseSplitsInstructionAndParameters()
        {
            var d = OperatorDescriptor.Parse("LD X0");
            Assert.Equal("LD", d.MethodName);
            Assert.Equal("LD X0", d.Operator);
            Assert.Equal(new[] { "X0" }, d.Params);
            Assert.Equal("LD X0", d.ToString());
            d = OperatorDescriptor.Parse("ADD D0 D1 D2");
            Assert.Equal(new[] { "D0", "D1", "D2" }, d.Params);
            Assert.Equal("ADD D0 D1 D2", d.ToString());
            d = OperatorDescriptor.Parse("(LD X0)");
            Assert.Equal("(LD X0)", d.Operator);
            Assert.Equal("(LD X0)", d.ToString());
        }

        [Fact]
        public void OperatorDescriptorParseTakesAnInstructionWithoutParameters()
        {
            var d = OperatorDescriptor.Parse("END");
            Assert.Equal("END", d.MethodName);
            Assert.Equal("END", d.Operator);
            Assert.Empty(d.Params);
        }

        [Fact]
        public void ProgressWindowClampsAndSteps()
        {
            var form = global::App.Progress.ProgressForm.GetInstance();
            var bar = form.Controls.OfType<ProgressBar>().Single();
            form.SetStatus("stage", 150);
            Assert.Equal(100, bar.Value);
            form.SetProgress(-5);
            Assert.Equal(0, bar.Value);
            form.AdvanceBy(10);
            Assert.Equal(10, bar.Value);
            form.SetMaximum(5);
            Assert.Equal(5, bar.Value);
            form.Reset();
            Assert.Equal(0, bar.Value);
            form.Dispose();
        }

        [Fact]
        public void RegistryCommentEditorFillsTheBoxesAndWritesThemBackOnClose()
        {
            var comment = new PeltaRo.App.XCPLC.LadNodeComment { Index = 3, Comment = "start" };
            var node = new PeltaRo.App.XCPLC.LadNode { RegComment = new List<PeltaRo.App.XCPLC.LadNodeComment> { comment }, IsEnable = true };
            var editor = new RegistryComments.RegistryCommentEditor(new MachineControl.Workspace.ProjectWorkspace(), node);
            var panel = editor.Controls[0].Controls[0];
            var boxes = panel.Controls.OfType<TextBox>().ToList();
            Assert.Equal("start", boxes[0].Text);
            Assert.True(boxes[0].Enabled);
            Assert.False(boxes[1].Enabled);
            Assert.Equal("3", panel.Controls.OfType<Label>().First().Text);
            editor.Show();
            boxes[0].Text = "stop";
            editor.Close();
            Assert.Equal("stop", comment.Comment);
            Assert.Equal(DialogResult.OK, editor.DialogResult);
        }

        [Fact]
        public void XnetParamsEditorsOpenTheirChannels()
        {
            var fixIp = new PeltaRo.App.CommConfig.XnetFixIPParams { Ip = "10.0.0.7" };
            var control = new PeltaRo.App.CommConfig.XnetFixIPControl();
            control.InitForm(fixIp);
            control.Controls.Find("ipControl", true).OfType<AddressInputs.AddressInputControl>().Single().IP = "127.0.0.1";
            Assert.Same(fixIp, control.GetCommParams());
            Assert.Equal("127.0.0.1", fixIp.Ip);
            Assert.Null(fixIp.OpenConnection(true, out bool connected, out string error));
            Assert.False(connected);
            Assert.Null(error);
            Assert.Equal("127.0.0.1", ((CommChannels.XnetRemoteCommMode)fixIp.CommMode).Ip);

            var byId = new PeltaRo.App.CommConfig.XnetDevIDParams { ComNum = 2, DevId = "7" };
            byId.OpenConnection(true, out connected, out error);
            var idMode = (CommChannels.XnetDevIDCommMode)byId.CommMode;
            Assert.Equal(2, idMode.ComNum);
            Assert.Equal("7", idMode.DevId);

            var typeControl = new PeltaRo.App.CommConfig.XnetDevTypeControl();
            typeControl.LoadDeviceTypes(new List<Pairs.NameValuePair> { new Pairs.NameValuePair("XD5", "1"), new Pairs.NameValuePair("XL3", "2") });
            var combo = typeControl.Controls.Find("cmbDevType", true).OfType<ComboBox>().Single();
            Assert.Equal(new[] { "XD5", "XL3" }, combo.Items.Cast<object>().Select(o => o.ToString()).ToArray());
        }

        [Fact]
        public void LadderSaveSplitsLinesAndNodesByCellAndSkipsEmptyCells()
        {
            var save = new PeltaRo.App.XCPLC.SaveLadNodesStruct
            {
                LadNodesLineArr = new List<PeltaRo.App.XCPLC.LadderLine> { new PeltaRo.App.XCPLC.LadderLine { Row = 0, Column = 1, LineType = 2 } },
                LadNodesArr = new List<PeltaRo.App.XCPLC.LadderNode>
                {
                    new PeltaRo.App.XCPLC.LadderNode { Row = 0, Column = 0, Inst = "LD X0" },
                    new PeltaRo.App.XCPLC.LadderNode { Row = 1, Column = 0, Inst = "" },
                    new PeltaRo.App.XCPLC.LadderNode { Row = 1, Column = 2, Inst = "", ConnectionType = 1 },
                },
            };
            save.Split(out var lines, out var nodes);
            Assert.Equal(2, lines[new Point(1, 0)].LineType);
            Assert.Equal(new[] { new Point(0, 0), new Point(2, 1) }, nodes.Keys.ToArray());
            Assert.Equal("LD X0", nodes[new Point(0, 0)].Inst);
            save.LadNodesArr.Add(new PeltaRo.App.XCPLC.LadderNode { Row = 0, Column = 0, Inst = "OUT Y0" });
            Assert.Throws<ArgumentException>(() => save.Split(out lines, out nodes));
        }

        [Fact]
        public void TextBlocksDrawThroughTheRootComponent()
        {
            using (var bmp = new Bitmap(100, 60))
            using (var g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.Blue);
                var root = new RootComponent();
                root.Add(new AutoMiddleTextBlock { Text = "LD X0", Font = SystemFonts.DefaultFont, ClientRectangle = new Rectangle(0, 0, 80, 20) });
                root.Add(new MultilineLeftTextBlock(new RectangleF(0, 20, 100, 40), "a comment far too long for one line of the cell", SystemFonts.DefaultFont, Brushes.Black));
                root.Draw(g);
                Assert.Equal(Color.White.ToArgb(), bmp.GetPixel(2, 2).ToArgb());
                Assert.Equal(Color.FromArgb(200, 200, 200).ToArgb(), bmp.GetPixel(98, 58).ToArgb());
                Assert.Equal(Color.Blue.ToArgb(), bmp.GetPixel(90, 5).ToArgb());
            }
            Assert.Throws<ArgumentNullException>(() => new RootComponent().AddRange((DrawComponents.Commons.IDrawComponent[])null));
        }

        [Fact]
        public void PouBoundContainsItsRowsAndIntersectsOverlappingBounds()
        {
            using (var grid = new DataGridView())
            {
                var bound = new PouBound(grid, 2) { MinRowIndex = 3, MaxRowIndex = 8, RowIndexList = new List<int> { 3, 4, 5 } };
                Assert.True(bound.Contains(8));
                Assert.False(bound.Contains(9));
                Assert.True(bound.Intersect(new PouBound(grid, 0) { MinRowIndex = 5, MaxRowIndex = 9 }));
                Assert.False(bound.Intersect(new PouBound(grid, 0) { MinRowIndex = 6, MaxRowIndex = 9 }));
            }
        }

        [Fact]
        public void OrderedEnumerableSortsByKeysThenTies()
        {
            var source = new[] { "bb", "a", "ccc", "b", "aa" };
            var ordered = new OrderedEnumerable<string, int>(source, s => s.Length, null, true).ThenBy(s => s);
            Assert.Equal(new[] { "ccc", "aa", "bb", "a", "b" }, ordered.ToArray());
        }

        public class ListHolder
        {
            public ThreadSafeList<int> Values = new ThreadSafeList<int>();
            public string After = "end";
        }

        [Fact]
        public void ThreadSafeListReadsBackWhatItWrites()
        {
            var holder = new ListHolder();
            holder.Values.Add(4);
            holder.Values.Add(7);
            var serializer = new XmlSerializer(typeof(ListHolder));
            var text = new StringWriter();
            serializer.Serialize(text, holder);
            var read = (ListHolder)serializer.Deserialize(new StringReader(text.ToString()));
            var values = new List<int>();
            foreach (int v in read.Values)
            {
                values.Add(v);
            }
            Assert.Equal(new[] { 4, 7 }, values);
            Assert.Equal("end", read.After);
        }

        [Fact]
        public void RegAddressParserReadsVZPairsOnly()
        {
            var parsed = RegAddressParser.ParseAddress("V12_Z3");
            Assert.Equal(InternalRegTypeEnum.VV, parsed.RegType);
            Assert.Equal(InternalRegTypeEnum.VZ, parsed.SourceType);
            Assert.Equal(12, parsed.Bank);
            Assert.Equal(3, parsed.Number);
            Assert.Equal(RegAddressParser.RegAddressToken.Write32, parsed.Token);
            Assert.Null(RegAddressParser.ParseAddress("D12_Z3"));
            Assert.False(RegAddressParser.IsValidAddress("V123456_Z3"));
        }
    }
}
