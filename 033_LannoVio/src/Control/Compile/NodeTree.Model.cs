using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using LannoVio.Model;

namespace LannoVio.Control.Compile
{
    /// <summary>Kinds of the compiler's tree nodes.</summary>
    public enum SFCNodeType { Start, End, Step, PauseStep, JumpStep, ReturnStep, ReplaceStep, ScanStep, Transfer, AlterSelection, Judge }

    /// <summary>The tree links the compiler walks.</summary>
    public partial class SFCTreeNode
    {
        public SFCNodeType Type;
        public int Layer;
        public Point Position;
        public Dictionary<Directions, bool> NodeExistence = new Dictionary<Directions, bool>();
        public List<Point> OverBackNodes;
        public List<SFCTreeNode> ConnectNodes = new List<SFCTreeNode>();
        public SFCTreeNode BeginNode;
        public PrimitiveCommon Judge;
        public List<SFCTreeNode> OutputChildNodes = new List<SFCTreeNode>();
    }

    /// <summary>The half of the node tree that holds the chart and pairs judges with steps.</summary>
    public partial class NodeTree
    {
        private Dictionary<Point, Primitive> dicElementDic = new Dictionary<Point, Primitive>();

        /// <summary>
        /// Gives one connect mode per direction in which a begin node has linked neighbours. A chart
        /// without any begin node is a connect-rule error.
        /// </summary>
        private RuleErr FullPointSearch(List<KeyValuePair<Point, Primitive>> begins, out Dictionary<int, ConnectMode> re)
        {
            re = new Dictionary<int, ConnectMode>();
            if (begins.Count == 0)
                return new RuleErr { RuleErrType = RuleErrType.ConnectRule, XY = new Point(-1, -1) };
            re[1] = new ConnectMode { Position = begins[0].Key, X = begins[0].Key.X, Y = begins[0].Key.Y };
            foreach (var b in begins)
            {
                var mode = NodeToNodeMode(b.Key, re);
                if (mode != null) mode.Position = b.Key;
            }
            return null;
        }

        /// <summary>The tree nodes by position, once built.</summary>
        private Dictionary<Point, SFCTreeNode> treeNodes;

        /// <summary>
        /// Each node is its own begin node and is connected to the nodes linked to its cell, through
        /// branch lines: a line row is crossed to every cell beyond it on the same side (a step above a
        /// selective branch reaches each of its judges, a judge below a join the steps above it).
        /// A step without a judge is a connect-rule error at the step.
        /// </summary>
        private RuleErr LinkNodes(Dictionary<Point, SFCTreeNode> nodeDic)
        {
            treeNodes = nodeDic;
            foreach (var kv in nodeDic)
            {
                kv.Value.BeginNode = kv.Value;
                kv.Value.ConnectNodes = Linked(kv.Key).SelectMany(p => Through(p, p.Y - kv.Key.Y)).Distinct()
                    .Where(nodeDic.ContainsKey).Select(p => nodeDic[p]).ToList();
            }
            foreach (var kv in nodeDic)
                if (kv.Value.Type == SFCNodeType.Step && !kv.Value.ConnectNodes.Any(n => n.Type == SFCNodeType.Judge))
                    return new RuleErr { RuleErrType = RuleErrType.ConnectRule, XY = kv.Key };
            return null;
        }

        /// <summary>The node cells met at p going on in direction dy (+1 down, -1 up): p itself, or beyond a line, the cells past its row.</summary>
        private IEnumerable<Point> Through(Point p, int dy)
        {
            if (!(dicElementDic[p] is GraphicsLine))
                return new[] { p };
            var run = new List<Point> { p };
            for (int x = p.X - 1; dicElementDic.TryGetValue(new Point(x, p.Y), out Primitive l) && l is GraphicsLine; x--) run.Add(new Point(x, p.Y));
            for (int x = p.X + 1; dicElementDic.TryGetValue(new Point(x, p.Y), out Primitive l) && l is GraphicsLine; x++) run.Add(new Point(x, p.Y));
            return run.Select(c => new Point(c.X, c.Y + dy)).Where(dicElementDic.ContainsKey).SelectMany(c => Through(c, dy));
        }

        /// <summary>
        /// A step whose judge leads to no step that has a case of its own (an end, a jump to no step,
        /// nothing below) is a connect-rule error at the judge.
        /// </summary>
        private RuleErr CheckOutputs(List<SFCTreeNode> nodeTrees)
        {
            var bad = nodeTrees.FirstOrDefault(t => t.OutputChildNodes.Count == 0 || !nodeTrees.Contains(t.OutputChildNodes[0]));
            return bad == null ? null : new RuleErr { RuleErrType = RuleErrType.ConnectRule, XY = bad.Judge.Position };
        }

        /// <summary>
        /// Pairs a step with the judge (transition) after it: the judge's condition becomes the step's
        /// ("[J1](J1)": the condition named by its tag, unless the primitive holds a text of its own), and
        /// the nodes past the judge its output children, a jump standing for the step it jumps to.
        /// </summary>
        private void NodeOpposite(SFCTreeNode judge, SFCTreeNode step)
        {
            Primitive cond = dicElementDic[judge.Position];
            string tag = cond is GraphicsNode g ? PrimitiveTree.GetTag(g) : null;
            step.Judge = new PrimitiveCommon { Position = judge.Position, Content = cond.Content ?? "[" + tag + "](" + tag + ")" };
            step.OutputChildNodes = judge.ConnectNodes.Where(n => n != step).Select(n =>
            {
                if (!(dicElementDic[n.Position] is NodeJump jump)) return n;
                foreach (var kv in dicElementDic)
                    if ((kv.Value is NodeStart || kv.Value is NodeCommon) && ((GraphicsNode)kv.Value).Num == jump.Num) return treeNodes[kv.Key];
                return n;
            }).ToList();
        }
    }
}

namespace LannoVio.Model
{
    using LannoVio.Control.Compile;

    /// <summary>The compiler's view of a primitive: its text, reach and flow.</summary>
    public abstract partial class Primitive
    {
        /// <summary>The primitive's text ("[J1]X0)" for a judge).</summary>
        public string Content { get; set; }

        /// <summary>Columns (X) and rows (Y) its connections reach.</summary>
        public Point ConnectRange { get; set; } = new Point(8, 1000);

        /// <summary>The sides it connects to.</summary>
        public Directions Direction { get; set; } = Directions.UP | Directions.DOWN;

        public bool IsFull { get; set; }

        /// <summary>The tree node of this primitive: the editor's steps become steps (the start step too: it is case 1),
        /// an end or a jump ends its branch, everything else is a judge.</summary>
        public virtual SFCTreeNode ConstructTreeNode()
        {
            SFCNodeType t;
            switch (Type)
            {
                case PrimitiveType.StartStep: t = SFCNodeType.Start; break;
                case PrimitiveType.NodeEnd: case PrimitiveType.NodeJump: case PrimitiveType.EndStep: t = SFCNodeType.End; break;
                case PrimitiveType.PauseStep: t = SFCNodeType.PauseStep; break;
                case PrimitiveType.JumpStep: t = SFCNodeType.JumpStep; break;
                case PrimitiveType.ReturnStep: t = SFCNodeType.ReturnStep; break;
                case PrimitiveType.ReplaceStep: t = SFCNodeType.ReplaceStep; break;
                case PrimitiveType.ScanStep: t = SFCNodeType.ScanStep; break;
                case PrimitiveType.NodeStart: case PrimitiveType.NodeCommon: case PrimitiveType.MiddleStep: t = SFCNodeType.Step; break;
                case PrimitiveType.JoinTransfer: case PrimitiveType.OutTransfer: t = SFCNodeType.Transfer; break;
                case PrimitiveType.JoinAlterSelection: case PrimitiveType.OutAlterSelection: t = SFCNodeType.AlterSelection; break;
                default: t = SFCNodeType.Judge; break;
            }
            return new SFCTreeNode { Type = t, Position = Position, XY = Position, SelfNode = Type, SelfNodeNum = (this as GraphicsNode)?.Num ?? 0, Judge = this as PrimitiveCommon };
        }

        public static Directions Reverse(Directions d)
        {
            switch (d)
            {
                case Directions.UP: return Directions.DOWN;
                case Directions.DOWN: return Directions.UP;
                case Directions.LEFT: return Directions.RIGHT;
                case Directions.RIGHT: return Directions.LEFT;
                default: return d;
            }
        }
    }

    /// <summary>A judge (transition) primitive: the neighbours feeding it and how.</summary>
    [Serializable]
    public class PrimitiveCommon : Primitive
    {
        public Dictionary<object, ConnectMode> InputNodeMap = new Dictionary<object, ConnectMode>();
    }

    /// <summary>A jump: the step it announces and the positions that jump to it.</summary>
    [Serializable]
    public class JumpPrimitive : Primitive
    {
        public string CAnnounce;
        public Point[] JumpSourcePos;
    }

    /// <summary>A transfer that passes back: where it leaves, turns and comes in.</summary>
    [Serializable]
    public class PassBackTransferPrimitive : Primitive
    {
        public Point BackPoint, MiddlePoint, OutPoint;
    }
}
