using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using LannoVio.Control.Compile;

namespace LannoVio.Model
{
    /// <summary>Kinds of chart primitives (steps and branch lines); the compiler's step kinds follow.</summary>
    public enum PrimitiveType
    {
        NodeStart, NodeCommon, NodeCondition, NodeJump, NodeEnd,
        LineSelectEnterLeft, LineSelectEnterMiddle, LineSelectEnterRight,
        LineSelectExitLeft, LineSelectExitMiddle, LineSelectExitRight,
        LineParallelEnterLeft, LineParallelEnterMiddle, LineParallelEnterRight,
        LineParallelExitLeft, LineParallelExitMiddle, LineParallelExitRight,
        LineVerticalBar, LineHorizontalBar, LineDoubleBar,
        AddJump2, AddJump3, AddJump4, StartStep, EndStep, MiddleStep, PauseStep, JumpStep, ReturnStep, ReplaceStep,
        ScanStep, JoinTransfer, JoinSynchronism, OutTransfer, OutSynchronism, JoinAlterSelection, OutAlterSelection,
        AddTransferPassBack, MoveTransferPassBack,
    }

    [Flags]
    public enum Directions
    {
        ERROR = 0, UP = 1, DOWN = 2, LEFT = 4, RIGHT = 8,
    }

    /// <summary>
    /// One chart: the primitives by grid position (column, row), the monitor state of the steps
    /// and the last rule-check result.
    /// </summary>
    [Serializable]
    public class PrimitiveTree
    {
        private Dictionary<Point, Primitive> dic = new Dictionary<Point, Primitive>();

        /// <summary>The editor's name of the chart dictionary.</summary>
        public Dictionary<Point, Primitive> PrimitiveDic
        {
            get { return dic; }
            set { dic = value ?? new Dictionary<Point, Primitive>(); }
        }

        /// <summary>The block's name of the same dictionary; each value's Position is its key.</summary>
        public Dictionary<Point, Primitive> ElementDic
        {
            get
            {
                foreach (var kv in dic) kv.Value.Position = kv.Key;
                return dic;
            }
            set { PrimitiveDic = value; }
        }

        [NonSerialized]
        private Dictionary<Point, bool> monitor;
        public Dictionary<Point, bool> Monitor { get { return monitor; } set { monitor = value; } }

        public RuleErr Err = new RuleErr { XY = new Point(-1, -1), RuleErrType = RuleErrType.Unknow };

        public bool Ladder;

        public bool UnconnectedCheck;

        public string Name;

        public int RowCount() => dic.Count == 0 ? 0 : dic.Keys.Max(p => p.Y) + 1;

        /// <summary>Visits the steps in row, then column order.</summary>
        public void ForEachAllNode(Action<GraphicsNode> action)
        {
            foreach (var kv in dic.OrderBy(k => k.Key.Y).ThenBy(k => k.Key.X).ToList())
                if (kv.Value is GraphicsNode n) action(n);
        }

        /// <summary>The step's tag: "J&lt;n&gt;" for a condition, "S&lt;n&gt;" for the other steps.</summary>
        public static string GetTag(GraphicsNode n) => (n is NodeCondition ? "J" : "S") + n.Num;

        /// <summary>
        /// With a tag: the position of the step that has it. Without: pos itself when a primitive is
        /// there. False (key = pos) when nothing matches.
        /// </summary>
        public bool GetKeyByTag(string tag, Point pos, out Point key)
        {
            key = pos;
            if (tag == null)
                return dic.ContainsKey(pos);
            foreach (var kv in dic)
                if (kv.Value is GraphicsNode n && GetTag(n) == tag) { key = kv.Key; return true; }
            return false;
        }

        /// <summary>Renumbers the step tagged oldKey to newKey's number.</summary>
        public void UpdateDicKey(string oldKey, string newKey)
        {
            if (!GetKeyByTag(oldKey, Point.Empty, out Point key) || !int.TryParse(newKey.Substring(1), out int num)) return;
            ((GraphicsNode)dic[key]).Num = num;
        }

        public void UpdateName(string name) => Name = name;

        /// <summary>Free neighbours of pos inside range (x columns, y rows) and the direction of each.</summary>
        public static bool AvailablePos(Point pos, Point range, ConnectOperationType type, out List<Point> points, out List<Directions> dirs)
        {
            points = new List<Point>();
            dirs = new List<Directions>();
            var cand = new[] { (new Point(pos.X, pos.Y - 1), Directions.UP), (new Point(pos.X, pos.Y + 1), Directions.DOWN), (new Point(pos.X - 1, pos.Y), Directions.LEFT), (new Point(pos.X + 1, pos.Y), Directions.RIGHT) };
            foreach (var (p, d) in cand)
                if (p.X >= 0 && p.Y >= 0 && p.X < range.X && p.Y < range.Y) { points.Add(p); dirs.Add(d); }
            return points.Count > 0;
        }
    }

    public enum ConnectOperationType { Undefined }

    /// <summary>Deep copies of charts (history snapshots).</summary>
    public static class Util
    {
        public static void DeepCopy<T>(T src, out T dst) => dst = src == null ? default(T) : Utility.Common.Clone(src);
    }
}

namespace LannoVio.Model.MainView { internal static class MainViewNamespace { } }
namespace LannoVio.Model.MainView.Control { internal static class MainViewControlNamespace { } }
namespace LannoVio.Control.ControlService { internal static class ControlServiceNamespace { } }

namespace LannoVio.Control.Compile
{
    public enum RuleErrType { Unknow, ConnectRule, LackJumpNode }
}

namespace LannoVio.Utility
{
    /// <summary>Editor texts: Chinese as written, English when Nation is not Chinese.</summary>
    public static class Lang
    {
        public static string Nation = "zh-CHS";
        static readonly Dictionary<string, string> en = new Dictionary<string, string>
        {
            { "不同类型的分支不能合并", "Branches of different kinds cannot be merged" },
            { "不能只选择一个单元格来创建分支", "Select more than one cell to create a branch" },
            { "必须在分支结构中减少分支", "Branches can only be removed inside a branch" },
            { "必须在分支结构中增加分支", "Branches can only be added inside a branch" },
            { "必须在分支结构中绘制分支连线", "Branch lines can only be drawn inside a branch" },
            { "未知的分支类型", "Unknown branch kind" },
            { "设置节点编号发生异常", "Setting the step number failed" },
        };

        public static string Tr(string zh) => Nation != null && Nation.StartsWith("zh") ? zh : en.TryGetValue(zh, out string t) ? t : zh;
    }
}

namespace LannoVio.Control.Compile
{
    /// <summary>How a step tree node connects: its position, the layer of each reached point and what joins there.</summary>
    public class ConnectMode
    {
        public Point Position;
        public Dictionary<Point, int> NodeLayers = new Dictionary<Point, int>();
        public Dictionary<Point, object> ConnectMap = new Dictionary<Point, object>();
        public int X, Y;
    }
}
