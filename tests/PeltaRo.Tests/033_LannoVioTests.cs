using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LannoVio.Control.UIAction;
using LannoVio.Model;
using LannoVio.SFC;
using LannoVio.View;
using Xunit;

namespace PeltaRo.Tests
{
    public class LannoVioTests
    {
        static SFCView NewView(Form host, SFCBlock block)
        {
            var view = new SFCView { Dock = DockStyle.Fill };
            host.Size = new Size(900, 600);
            host.Controls.Add(view);
            host.Show();
            view.SFCBlock = block;
            return view;
        }

        static void Select(SFCView view, params Point[] cells)
        {
            view.DGV.ClearSelection();
            foreach (var p in cells) view.DGV[p.X, p.Y].Selected = true;
        }

        static SFCBlock Block(params (int x, int y, Primitive p)[] items)
        {
            var b = new SFCBlock { PrimitiveTree = new PrimitiveTree() };
            foreach (var i in items) b.PrimitiveTree.PrimitiveDic[new Point(i.x, i.y)] = i.p;
            return b;
        }

        [Fact]
        public void DeleteRowShiftsChartUpAndReportsDeletedStep()
        {
            var deleted = new List<string>();
            var block = Block((0, 1, new NodeStart(1)), (0, 2, new NodeCommon(2)), (0, 3, new NodeCommon(3)));
            block.PrimitiveDeleteEvent += deleted.Add;
            using (var host = new Form())
            {
                var view = NewView(host, block);
                Assert.True(view.DGV.RowCount >= 81);
                Select(view, new Point(0, 2));
                view.Act(() => ActionEnv.IsDeleteRow_manual = true);
                var dic = block.PrimitiveTree.PrimitiveDic;
                Assert.Equal(new[] { new Point(0, 1), new Point(0, 2) }, dic.Keys.OrderBy(p => p.Y));
                Assert.Equal(3, ((GraphicsNode)dic[new Point(0, 2)]).Num);
                Assert.Equal(new[] { "S2" }, deleted);

                Select(view, new Point(0, 1));
                view.Act(() => ActionEnv.IsInsertRow_manual = true);
                Assert.Equal(new[] { new Point(0, 2), new Point(0, 3) }, dic.Keys.OrderBy(p => p.Y));
            }
        }

        [Fact]
        public void DrawingStepsAndParallelBranchCreatesNumberedNodes()
        {
            var block = Block();
            var added = new List<string>();
            block.PrimitiveAddEvent += added.Add;
            using (var host = new Form())
            {
                var view = NewView(host, block);
                Select(view, new Point(2, 0));
                view.Act(() => ActionEnv.IsDrawStartNode_manual = true);
                var dic = block.PrimitiveTree.PrimitiveDic;
                Assert.Equal(PrimitiveType.NodeStart, dic[new Point(2, 0)].Type);
                Assert.Equal(1, ((GraphicsNode)dic[new Point(2, 0)]).Num);

                Select(view, new Point(1, 2), new Point(2, 2), new Point(3, 2));
                view.Act(() => ActionEnv.IsDrawParallelEnter_manual = true);
                Assert.Equal(new[] { PrimitiveType.LineParallelEnterLeft, PrimitiveType.LineParallelEnterMiddle, PrimitiveType.LineParallelEnterRight },
                    new[] { 1, 2, 3 }.Select(x => dic[new Point(x, 2)].Type).ToArray());
                Assert.All(new[] { 1, 2, 3 }, x => Assert.Equal(PrimitiveType.NodeCommon, dic[new Point(x, 3)].Type));
                Assert.Equal(new[] { 2, 3, 4 }, new[] { 1, 2, 3 }.Select(x => ((GraphicsNode)dic[new Point(x, 3)]).Num));
                Assert.True(view.DGV[3, 3].Selected);
                Assert.Equal(new[] { "S1", "S2", "S3", "S4" }, added);

                // A branch over one cell is refused with its message (closed here) and draws nothing.
                int before = dic.Count;
                var t = new Timer { Interval = 100 };
                var seen = new List<string>();
                t.Tick += (s, e) =>
                {
                    foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f != host && f.Visible).ToList())
                    {
                        seen.AddRange(f.Controls.Cast<System.Windows.Forms.Control>().Select(c => c.Text).Append(f.Text));
                        f.Close();
                    }
                };
                t.Start();
                Select(view, new Point(5, 5));
                view.Act(() => ActionEnv.IsDrawSelectEnter_manual = true);
                t.Dispose();
                Assert.Equal(before, dic.Count);
                Assert.Contains("OK", seen);                          // the message box came up
            }
        }

        [Fact]
        public void NewBranchInARowKeepsTheConnectingBarsOfItsBranches()
        {
            var block = Block((1, 2, new LineParallelEnterLeft()), (2, 2, new LineDoubleBar()), (3, 2, new LineParallelEnterRight()),
                (1, 3, new NodeCommon(2)), (3, 3, new NodeCommon(3)));
            using (var host = new Form())
            {
                var view = NewView(host, block);
                Select(view, new Point(5, 2), new Point(6, 2));
                view.Act(() => ActionEnv.IsDrawParallelEnter_manual = true);
                var dic = block.PrimitiveTree.PrimitiveDic;
                Assert.Equal(PrimitiveType.LineDoubleBar, dic[new Point(2, 2)].Type);
                Assert.False(dic.ContainsKey(new Point(2, 3)));
                Assert.Equal(PrimitiveType.LineParallelEnterLeft, dic[new Point(5, 2)].Type);
            }
        }

        [Fact]
        public void ClickShowsStepLadderAndDoubleClickRenumbers()
        {
            var shown = new List<string>();
            var renamed = new List<string>();
            var block = Block((0, 0, new NodeStart(1)), (0, 1, new NodeCondition(4)));
            block.PrimitiveShowEvent += shown.Add;
            block.RefreshNotifyEvent += () => renamed.Add("refresh");
            block.PrimitiveNumChangeEvent += renamed.Add;
            using (var host = new Form())
            {
                var view = NewView(host, block);
                Select(view, new Point(0, 1));
                view.Act(() => ActionEnv.IsClickCell_manual = true);
                Assert.Equal(new[] { "J4" }, shown);

                // Cancelled: nothing changes and the next double-click still opens the dialog.
                Renumber(view, d => d.cancelBtn.PerformClick());
                Assert.Equal(4, ((GraphicsNode)block.PrimitiveTree.PrimitiveDic[new Point(0, 1)]).Num);
                Renumber(view, d => { d.numBox.Value = 7; d.okBtn.PerformClick(); });
                Assert.Equal(7, ((GraphicsNode)block.PrimitiveTree.PrimitiveDic[new Point(0, 1)]).Num);
                Assert.Equal(new[] { "J4,J7", "refresh" }, renamed);
                Assert.True(block.PrimitiveTree.GetKeyByTag("J7", Point.Empty, out Point key));
                Assert.Equal(new Point(0, 1), key);
            }
        }

        static void Renumber(SFCView view, Action<NodeInfoDialog> answer)
        {
            var t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                var d = Application.OpenForms.OfType<NodeInfoDialog>().FirstOrDefault();
                if (d == null) return;
                t.Stop();
                answer(d);
            };
            t.Start();
            view.Act(() => ActionEnv.IsDoubleClickCell_manual = true);
            t.Dispose();
        }

        [Fact]
        public void GridPaintsTheChartsSteps()
        {
            var block = Block((0, 0, new NodeStart(2)), (0, 1, new NodeCondition(13)), (0, 2, new NodeCommon(104)));
            using (var host = new Form())
            {
                var view = NewView(host, block);
                Select(view, new Point(3, 3));
                var cell = view.DGV.GetCellDisplayRectangle(0, 2, false);
                using (var bmp = new Bitmap(view.DGV.Width, view.DGV.Height))
                {
                    view.DGV.DrawToBitmap(bmp, new Rectangle(Point.Empty, bmp.Size));
                    int dark = 0;
                    for (int x = cell.Left; x < cell.Right; x++)
                        for (int y = cell.Top; y < cell.Bottom; y++)
                            if (bmp.GetPixel(x, y).GetBrightness() < 0.3f) dark++;
                    Assert.True(dark > 40, "box and line of S104: " + dark);
                }
            }
        }

        [Fact]
        public void PaintingDrawsStepBoxLineAndNumber()
        {
            using (var bmp = new Bitmap(120, 70))
            using (var g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                new Painting(new CellProperty(), 1).Draw(new NodeStart(3), g, false, false);
                Assert.NotEqual(Color.White.ToArgb(), bmp.GetPixel(30, 17).ToArgb());     // top edge of the box
                Assert.NotEqual(Color.White.ToArgb(), bmp.GetPixel(40, 65).ToArgb());     // line below the box
                Assert.Equal(Color.White.ToArgb(), bmp.GetPixel(5, 5).ToArgb());
                int dark = 0;
                for (int x = 62; x < 100; x++) for (int y = 17; y < 52; y++) if (bmp.GetPixel(x, y).GetBrightness() < 0.5f) dark++;
                Assert.True(dark > 10, "text S3 beside the box");
            }
        }

        [Fact]
        public void UndoRedoAndCopyPasteThroughKeys()
        {
            var copies = new List<string>();
            var block = Block();
            block.CopyLadModuleEvent += k => true;
            block.PasteLadModuleEvent += (string k, out string r) => { copies.Add(k); r = null; };
            using (var host = new Form())
            {
                var view = NewView(host, block);
                Select(view, new Point(0, 0));
                view.Act(() => ActionEnv.IsDrawStartNode_manual = true);
                var key = new Point(0, 0);
                Assert.True(block.PrimitiveTree.PrimitiveDic.ContainsKey(key));

                Keys(view, ActionEnvFlag.Z);
                Assert.Empty(block.PrimitiveTree.PrimitiveDic);
                Keys(view, ActionEnvFlag.Y);
                Assert.Equal(PrimitiveType.NodeStart, block.PrimitiveTree.PrimitiveDic[key].Type);

                Select(view, key);
                Keys(view, ActionEnvFlag.C);
                Select(view, new Point(4, 0));
                view.DGV.CurrentCell = view.DGV[4, 0];
                Keys(view, ActionEnvFlag.V);
                var pasted = (GraphicsNode)block.PrimitiveTree.PrimitiveDic[new Point(4, 0)];
                Assert.Equal(2, pasted.Num);
                Assert.Equal(new[] { "S1,S2" }, copies);
            }
        }

        enum ActionEnvFlag { C, V, Z, Y }

        static void Keys(SFCView view, ActionEnvFlag k)
        {
            ActionEnv.IsCtrlDown_auto = true;
            if (k == ActionEnvFlag.C) ActionEnv.IsCDown_auto = true;
            if (k == ActionEnvFlag.V) ActionEnv.IsVDown_auto = true;
            if (k == ActionEnvFlag.Z) ActionEnv.IsZDown_auto = true;
            if (k == ActionEnvFlag.Y) ActionEnv.IsYDown_auto = true;
            Assert.Equal("Ctrl+" + k, ActionEnv.GetState());
            UIAction.Action(view);
            ActionEnv.InitAutoState();
        }

        [Fact]
        public void MonitorOverlayAndSaveOpenKeepTheChart()
        {
            var block = Block((0, 0, new NodeStart(1)), (0, 1, new NodeCondition(1)), (0, 2, new NodeCommon(2)));
            block.InitGetProcessMonitor((string key, out string reference, out string coefficient, out string description) =>
            {
                reference = coefficient = description = null;
                return key == "S1" ? "ON" : "OFF";
            });
            UIAction.MonitorProcess(block);
            Assert.Equal(new Dictionary<Point, bool> { { new Point(0, 0), true }, { new Point(0, 2), false } }, block.PrimitiveTree.Monitor);

            foreach (bool xml in new[] { true, false })
            {
                string path = Path.GetTempFileName();
                Assert.True(block.Save(path, xml));
                var back = new SFCBlock();
                Assert.True(back.Open(path, xml));
                var dic = back.PrimitiveTree.PrimitiveDic;
                Assert.Equal(3, dic.Count);
                Assert.Equal(PrimitiveType.NodeCondition, dic[new Point(0, 1)].Type);
                Assert.Equal(2, ((GraphicsNode)dic[new Point(0, 2)]).Num);
            }
            block.PrimitiveTree.Ladder = true;
            Assert.False(block.Save(Path.GetTempFileName(), true));
        }

        [Fact]
        public void CompileReachesTheNodeTree()
        {
            Assert.Null(new LannoVio.Control.Compile.Compile().TransformToProcessCode(null));
            // A chart without steps has no begin node: refused.
            var err = Block((0, 0, new NodeCondition(1))).Compile(out string code);
            Assert.Null(code);
            Assert.Equal(LannoVio.Control.Compile.RuleErrType.ConnectRule, err.RuleErrType);

            // Drawn in the editor: S1, J1, S2, J2, jump back to S1.
            var block = Block();
            using (var host = new Form())
            {
                var view = NewView(host, block);
                foreach (var draw in new[] { "DrawStartNode", "DrawConditionNode", "DrawCommonNode",
                                             "DrawConditionNode", "DrawJumpNode" }.Select((a, y) => (a, y)))
                {
                    Select(view, new Point(0, draw.y));
                    view.Act(draw.a);
                }
            }
            Assert.Null(block.Compile(out code));
            // Case per step and per judge (S1=1, J1=2, S2=3, J2=4); a step tests its judge's condition,
            // then names its own case and the next step's (the jump's target S1 for S2).
            string nl = Environment.NewLine;
            string body = string.Join(nl, "void main() {", "int n = 1;", "", "_startAgain:", "\tswitch (n) {",
                "case 1 :", "if (\r\n(J1)\r\n == 1\r\n) {\r\ngoto 1;\r\n3\r\n;\r\n}\r\nbreak;", "case 2 :", "break;",
                "case 3 :", "if (\r\n(J2)\r\n == 1\r\n) {\r\ngoto 3;\r\n1\r\n;\r\n}\r\nbreak;", "case 4 :", "break;",
                "default :", "break;", "}", "goto _startAgain;", "} ") + nl;
            Assert.StartsWith("begin\r\n{name:}\r\n", code);
            Assert.EndsWith("{code:}\r\n" + body + "{evt:}\r\nend\r\n", code);
        }

        static SFCBlock Drawn(params (string act, int x, int y)[] steps)
        {
            var block = Block();
            using (var host = new Form())
            {
                var view = NewView(host, block);
                foreach (var g in steps.GroupBy(d => (d.act, d.y)))
                {
                    Select(view, g.Select(d => new Point(d.x, d.y)).ToArray());
                    view.Act(g.Key.act);
                }
            }
            return block;
        }

        [Fact]
        public void BranchChartsCompileAndBrokenChartsGiveTheirRuleError()
        {
            // S1 splits to J1 -> S2 and J2 -> S3, which meet again (J3, J4) at S4; J5 jumps back to S1.
            var select = Drawn(("DrawStartNode", 0, 0), ("DrawSelectEnter", 0, 1), ("DrawSelectEnter", 1, 1),
                ("DrawCommonNode", 0, 3), ("DrawCommonNode", 1, 3), ("DrawConditionNode", 0, 4), ("DrawConditionNode", 1, 4),
                ("DrawSelectExit", 0, 5), ("DrawSelectExit", 1, 5), ("DrawConditionNode", 0, 7), ("DrawJumpNode", 0, 8));
            Assert.Null(select.Compile(out string code));
            // S1, S2, S3 and S4 get cases 1, 3, 5, 7 (their judges 2, 4, 6, 8): S1 goes on to S2, S2 and S3 to S4, S4 back to S1.
            string nl = Environment.NewLine;
            string Case(int n, string judge, int next) => "case " + n + " :" + nl + string.Join("\r\n", "if (", "(" + judge + ")", " == 1", ") {",
                "goto " + n + ";", next, ";", "}", "break;") + nl + "case " + (n + 1) + " :" + nl + "break;" + nl;
            Assert.Contains(Case(1, "J1", 3) + Case(3, "J3", 7) + Case(5, "J4", 7) + Case(7, "J5", 1) + "default :", code);

            // S1, J1, then S2 and S3 side by side, joined again before J2, which jumps back to S1.
            var parallel = Drawn(("DrawStartNode", 0, 0), ("DrawConditionNode", 0, 1), ("DrawParallelEnter", 0, 2), ("DrawParallelEnter", 1, 2),
                ("DrawParallelExit", 0, 4), ("DrawParallelExit", 1, 4), ("DrawJumpNode", 0, 6));
            Assert.Null(parallel.Compile(out code));
            // S1 (case 1) goes on to S2 (3); S2 and S3 (5) share the join's judge J2 (4), which jumps back to S1.
            Assert.Contains(Case(1, "J1", 3) + Case(3, "J2", 1) + "case 5 :" + nl + "if (\r\n(J2)\r\n == 1\r\n) {\r\ngoto 5;\r\n1\r\n", code);

            // Refused, the host shown the place: a step with no judge below it, a judge that leads nowhere.
            foreach (var (broken, at) in new[] { (Block((0, 0, new NodeStart(1)), (0, 1, new NodeCommon(2))), new Point(0, 0)),
                                                 (Block((0, 0, new NodeStart(1)), (0, 1, new NodeCondition(1))), new Point(0, 1)) })
            {
                var shown = new List<string>();
                broken.PrimitiveShowEvent += shown.Add;
                Assert.Equal(LannoVio.Control.Compile.RuleErrType.ConnectRule, broken.Compile(out code).RuleErrType);
                Assert.Null(code);
                Assert.Equal(new[] { at.ToString() }, shown);
            }
        }

        [Fact]
        public void BlockGettersUsePositionKeys()
        {
            var block = Block((1, 2, new NodeStart(1)));
            Assert.Equal(new[] { new Point(1, 2).ToString() }, block.Nodes);
            Assert.Equal(new Point(1, 2), block.GetNodePosition(new Point(1, 2).ToString()));
            Assert.Equal(new Point(1, 2).ToString(), block.GetNode(new Point(1, 2)));
            Assert.True(block.ChangeTag(new Point(0, 0), "S1", "S5"));
            Assert.False(block.ChangeTag(new Point(0, 0), "S9", "S5"));
        }
    }
}
