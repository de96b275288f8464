using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using LannoVio.Control.Compile;
using LannoVio.Model;

namespace LannoVio.SFC
{
    /// <summary>The block's members under the names the editor calls them by.</summary>
    public partial class SFCBlock
    {
        internal void PrimitiveDelete(string key) => RaisePrimitiveDelete(key);

        internal void PrimitiveShow(string key) => RaisePrimitiveShow(key);

        /// <summary>Tells the host of a renumbered step ("S1,S30": old and new tag), then renames it in the chart.</summary>
        internal void PrimitiveNumChange(string oldKey, string newKey)
        {
            if (oldKey != newKey && m_PrimitiveNumChangeEvent != null)
                m_PrimitiveNumChangeEvent(oldKey + "," + newKey);
            UpdateNodeKey(oldKey, newKey);
        }

        internal OperateHistory OperateHistory => GetHistory();

        /// <summary>The next number for a step (S) or condition (J): the host's, else one past the chart's highest.</summary>
        internal int GetNodeNum(bool isStep)
        {
            string kind = isStep ? "S" : "J";
            if (GetNodeNumFunction != null)
                return GetNodeNumFunction(kind);
            int max = 0;
            PrimitiveTree?.ForEachAllNode(n => { if ((n is NodeCondition) == !isStep && !(n is NodeJump) && !(n is NodeEnd)) max = Math.Max(max, n.Num); });
            return max + 1;
        }

        /// <summary>The host's comment of a step tag ("S3"), or null when the host gives none.</summary>
        internal Func<string, string> GetNodeComment => nodeCommentGetter == null ? null : (Func<string, string>)(key => nodeCommentGetter(key, out string _));

        /// <summary>
        /// Which of the named steps are active, from the host's monitor (InitGetProcessMonitor): a
        /// step whose value reads "ON", "1" or "TRUE" is active. Null while the host gives none.
        /// </summary>
        internal Func<List<string>, Dictionary<string, bool>> GetProcessMonitor => GetProcessMonitorFunction == null ? null
            : (Func<List<string>, Dictionary<string, bool>>)(names => names.ToDictionary(n => n, n =>
            {
                string value = GetProcessMonitorFunction(n, out string _, out string _, out string _)?.Trim().ToUpperInvariant();
                return value == "ON" || value == "1" || value == "TRUE";
            }));

        /// <summary>Tags ("S1", "J2") of the start, common and condition steps of the chart.</summary>
        internal HashSet<string> NodeTags()
        {
            var tags = new HashSet<string>();
            PrimitiveTree?.ForEachAllNode(n => { if (n is NodeStart || n is NodeCommon || n is NodeCondition) tags.Add(PrimitiveTree.GetTag(n)); });
            return tags;
        }

        /// <summary>Tells the host (PrimitiveAddEvent) of each step tag the last edit added.</summary>
        internal void RaiseAddedNodes(HashSet<string> before)
        {
            foreach (var tag in NodeTags())
                if (!before.Contains(tag)) RaisePrimitiveAdd(tag);
        }

        /// <summary>Checks the chart's figure; the result (or "no error") is what the grid paints.</summary>
        internal void CheckRule()
        {
            if (PrimitiveTree == null) return;
            PrimitiveTree.Err = new LannoVio.Control.Compile.RuleCheck().CheckPrimitiveFigure(this, PrimitiveTree.PrimitiveDic)
                ?? new RuleErr { XY = new System.Drawing.Point(-1, -1), RuleErrType = RuleErrType.Unknow };
        }
    }

    /// <summary>A chart saved and opened whole in binary form.</summary>
    public class BinaryModule
    {
        public PrimitiveTree PrimitiveTree { get; private set; }

        public bool SaveFile(string path, PrimitiveTree tree)
        {
            try
            {
                using (var fs = File.Create(path)) new BinaryFormatter().Serialize(fs, tree);
                return true;
            }
            catch (Exception) { return false; }
        }

        public bool OpenFile(string path)
        {
            try
            {
                using (var fs = File.OpenRead(path)) PrimitiveTree = (PrimitiveTree)new BinaryFormatter().Deserialize(fs);
                return PrimitiveTree != null;
            }
            catch (Exception) { return false; }
        }
    }
}

namespace LannoVio.Data.Xml
{
    using LannoVio.SFC;

    /// <summary>Charts saved as XML: per block the list of its primitives (row, column, kind, number, comment).</summary>
    public class XmlModule
    {
        static readonly XmlSerializer serializer = new XmlSerializer(typeof(List<List<PrimitiveSaveTree>>));

        public bool SaveFile(string path, List<SFCBlock> blocks)
        {
            try
            {
                var data = blocks.Select(b => b.PrimitiveTree.PrimitiveDic.Select(kv => kv.Value is GraphicsNode n
                    ? new PrimitiveSaveTree(kv.Key.Y, kv.Key.X, kv.Value.Type, n.Num, n.Comment)
                    : new PrimitiveSaveTree(kv.Key.Y, kv.Key.X, kv.Value.Type)).ToList()).ToList();
                using (var w = File.CreateText(path)) serializer.Serialize(w, data);
                return true;
            }
            catch (Exception) { return false; }
        }

        public bool OpenFile(string path, out List<SFCBlock> blocks)
        {
            blocks = null;
            try
            {
                List<List<PrimitiveSaveTree>> data;
                using (var r = File.OpenText(path)) data = (List<List<PrimitiveSaveTree>>)serializer.Deserialize(r);
                blocks = data.Select(list =>
                {
                    var tree = new PrimitiveTree();
                    foreach (var t in list)
                        tree.PrimitiveDic[new System.Drawing.Point(t.ColumnIndex, t.RowIndex)] = Create(t);
                    return new SFCBlock { PrimitiveTree = tree };
                }).ToList();
                return true;
            }
            catch (Exception) { return false; }
        }

        /// <summary>The primitive class of the same name as the saved kind.</summary>
        static Primitive Create(PrimitiveSaveTree saved)
        {
            Type type = typeof(Primitive).Assembly.GetType("LannoVio.Model." + saved.PrimitiveType, true);
            if (!typeof(GraphicsNode).IsAssignableFrom(type))
                return (Primitive)Activator.CreateInstance(type);
            var node = (GraphicsNode)Activator.CreateInstance(type, saved.PrimitiveNum);
            node.Comment = saved.PrimitiveComment;
            return node;
        }
    }
}
