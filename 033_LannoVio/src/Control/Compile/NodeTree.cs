/*
 * Builds the list of step nodes the compiler consumes from a grid of diagram primitives keyed by
 * position. CreateNodeTrees runs a fixed chain: it stores the grid in dicElementDic, gives each
 * position an empty NodeConnections entry, records the begin positions with their linked
 * neighbours, then runs FullPointSearch, classifies primitives into SFCTreeNode objects, links
 * them, pairs steps with judges and checks outputs. The first stage to return a RuleErr ends the
 * chain, and that error comes back with nodeTrees null. LayerSearch walks dicAvailable breadth
 * first, giving positions a direction and layer number and raising m_layer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using LannoVio.Model;

namespace LannoVio.Control.Compile
{
    /// <summary>
    /// 节点树
    /// </summary>
    public partial class NodeTree
    {
        /// <summary>
        /// Search state for one grid position, stored in dicAvailable.
        /// </summary>
        private class NodeConnections
        {
            /// <summary>
            /// 可用方向
            /// </summary>
            private Dictionary<Directions, Int32> branches;
            /// <summary>
            /// 是否可查找
            /// </summary>
            private Boolean visited;

            /// <summary>
            /// The branches map a direction to a layer number; LayerSearch clears it before each
            /// write, and a position holding the ERROR key is passed over by the search.
            /// </summary>
            public void SetBranches(Dictionary<Directions, Int32> value)
            {
                branches = value;
            }

            public Dictionary<Directions, Int32> GetBranches()
            {
                return branches;
            }

            /// <summary>
            /// Starts true for every position and is set false when LayerSearch reaches the
            /// position from an element with more than one reachable neighbour.
            /// </summary>
            public void SetVisited(Boolean value)
            {
                visited = value;
            }

            public Boolean GetVisited()
            {
                return visited;
            }
        }

        #region  私有字段
        /// <summary>
        /// 已编译列表
        /// </summary>
        private List<Point> lstCompiled;
        /// <summary>
        /// 可用位置词典
        /// </summary>
        private Dictionary<Point, NodeConnections> dicAvailable;
        /// <summary>
        /// 起始节点词典
        /// </summary>
        private Dictionary<Point, List<Point>> dicBeginNodes;
        /// <summary>
        /// 结束节点词典
        /// </summary>
        private Dictionary<Point, List<Point>> dicEndNodes;

        /// <summary>
        /// Highest layer number LayerSearch has assigned; LayerSearch only raises it.
        /// </summary>
        private Int32 m_layer;
        #endregion
        #region 私有函数
        /// <summary>
        /// 可用词典初始化
        /// </summary>
        /// <param name="elements"></param>
        private void AvailableDicInit(List<KeyValuePair<Point, Primitive>> elements)
        {
            // Each position gets its own new branch dictionary with visited true; a repeated key
            // replaces the earlier entry.
            foreach (KeyValuePair<Point, Primitive> element in elements)
            {
                NodeConnections connections = new NodeConnections();
                connections.SetBranches(new Dictionary<Directions, int>());
                connections.SetVisited(true);
                dicAvailable[element.Key] = connections;
            }
        }
        /// <summary>
        /// 搜寻节点层级，直到结束节点
        /// </summary>
        /// <param name="begin"></param>
        private void LayerSearch(KeyValuePair<Point, Primitive> begin)
        {
            // Walks out from begin one generation at a time: oList is the current frontier and
            // nList gathers the next one.
            List<KeyValuePair<Point, Primitive>> oList = new List<KeyValuePair<Point, Primitive>> { begin };
            // One layer variable serves the whole walk, so when the opposite branch is missing a
            // point takes the layer left by the last point handled.
            int layer = 0;
            while (oList.Count > 0)
            {
                List<KeyValuePair<Point, Primitive>> nList = new List<KeyValuePair<Point, Primitive>>();
                foreach (var element in oList)
                {
                    bool bChange = false;
                    List<Point> points;
                    List<Directions> oDirectionses;
                    // AvailablePos returns neighbour points with the direction to each at the same
                    // index; a false result skips the element.
                    if (PrimitiveTree.AvailablePos(element.Key, element.Value.ConnectRange, ConnectOperationType.Undefined,
                        out points, out oDirectionses))
                    {
                        for (var i = 0; i < points.Count; i++)
                        {
                            Point position = points[i];
                            // Only positions present in dicAvailable and not flagged ERROR are
                            // walked.
                            if (false == dicAvailable.ContainsKey(position))
                            {
                                continue;
                            }
                            Directions direction = oDirectionses[i];
                            if (dicAvailable[position].GetBranches().ContainsKey(Directions.ERROR))
                            {
                                continue;
                            }
                            // A position is updated only when it does not yet hold this direction,
                            // which stops an unchanged revisit from queuing it again.
                            if (dicAvailable[position].GetBranches().ContainsKey(direction) == false)
                            {
                                int opposite;
                                // For example, if Reverse(direction) is UP and the position
                                // already holds DOWN = 3, the new layer is 4.
                                switch (Primitive.Reverse(direction))
                                {
                                    case Directions.UP:
                                        {
                                            // The layer comes from the branch stored on the
                                            // opposite side. When that key is absent the layer is
                                            // kept; moving up adds one and moving down subtracts
                                            // one.
                                            layer = dicAvailable[position].GetBranches().TryGetValue(Directions.DOWN, out opposite) ? opposite + 1 : layer;
                                            break;
                                        }
                                    case Directions.RIGHT:
                                        {
                                            layer = dicAvailable[position].GetBranches().TryGetValue(Directions.LEFT, out opposite) ? opposite - 1 : layer;
                                            break;
                                        }
                                    case Directions.DOWN:
                                        {
                                            layer = dicAvailable[position].GetBranches().TryGetValue(Directions.UP, out opposite) ? opposite - 1 : layer;
                                            break;
                                        }
                                    case Directions.LEFT:
                                        {
                                            layer = dicAvailable[position].GetBranches().TryGetValue(Directions.RIGHT, out opposite) ? opposite + 1 : layer;
                                            break;
                                        }
                                    default:
                                        {
                                            break;
                                        }
                                }
                                // The old branches are dropped, so the position keeps only the
                                // direction it was last reached from.
                                dicAvailable[position].GetBranches().Clear();
                                dicAvailable[position].GetBranches().Add(direction, layer);
                                bChange = true;
                            }
                            if (m_layer < layer)
                            {
                                m_layer = layer;
                            }
                            // When the element reaches more than one point, each point that passed
                            // the checks is marked not visited.
                            if (points.Count > 1)
                            {
                                dicAvailable[position].SetVisited(false);
                            }
                        }
                        // Only an element that updated some position queues its points, and only
                        // points also in dicElementDic; the walk stops once a generation queues
                        // nothing.
                        if (bChange)
                        {
                            foreach (Point point in points)
                            {
                                if (dicAvailable.ContainsKey(point))
                                {
                                    Primitive ttxPrimitive;
                                    if (dicElementDic.TryGetValue(point, out ttxPrimitive))
                                    {
                                        KeyValuePair<Point, Primitive> item = new KeyValuePair<Point, Primitive>(point, ttxPrimitive);
                                        nList.Add(item);
                                    }
                                }
                            }
                        }
                    }
                }
                oList.Clear();
                if (nList.Count > 0)
                {
                    oList.AddRange(nList);
                }
            }
        }

        /// <summary>
        /// 链分接
        /// </summary>
        /// <param name="pos"></param>
        /// <returns></returns>
        private List<Point> Linked(Point pos)
        {
            // Collects the neighbours whose Direction flags point back at pos, in the order up,
            // left, down, right. Up is Y + 1 here, so a primitive at (2, 4) with the DOWN flag is
            // linked to pos (2, 3).
            List<Point> linked = new List<Point>();
            Point up = new Point(pos.X, pos.Y + 1);
            Point left = new Point(pos.X - 1, pos.Y);
            Point down = new Point(pos.X, pos.Y - 1);
            Point right = new Point(pos.X + 1, pos.Y);
            if (dicElementDic.ContainsKey(up)
                && (dicElementDic[up].Direction & Directions.DOWN) == Directions.DOWN)
            {
                linked.Add(up);
            }
            if (dicElementDic.ContainsKey(left)
                && (dicElementDic[left].Direction & Directions.RIGHT) == Directions.RIGHT)
            {
                linked.Add(left);
            }
            if (dicElementDic.ContainsKey(down)
                && (dicElementDic[down].Direction & Directions.UP) == Directions.UP)
            {
                linked.Add(down);
            }
            if (dicElementDic.ContainsKey(right)
                && (dicElementDic[right].Direction & Directions.LEFT) == Directions.LEFT)
            {
                linked.Add(right);
            }
            return linked;
        }

        #endregion
        /// <summary>
        /// 树结构创建方法
        /// </summary>
        /// <param name="sfcNodeDic">当前图像</param>
        /// <returns>规则错误</returns>
        public RuleErr CreateNodeTrees(Dictionary<Point, Primitive> sfcNodeDic,out List<SFCTreeNode> nodeTrees)
        {
            //初始化节点可用词典
            dicAvailable = new Dictionary<Point, NodeConnections>();
            // dicElementDic must be set before GetBeginNodes, because Linked reads it.
            dicElementDic = sfcNodeDic;
            AvailableDicInit(sfcNodeDic.ToList());
            //最终寻找起始节点
            GetBeginNodes(sfcNodeDic);
            //链分
            List<KeyValuePair<Point, Primitive>> begins = new List<KeyValuePair<Point, Primitive>>();
            foreach (var node in dicBeginNodes)
            {
                begins.Add(new KeyValuePair<Point, Primitive>(node.Key,sfcNodeDic[node.Key]));
            }

            // nodeTrees stays null on every early return; only TtxOpposite replaces it.
            nodeTrees = null;
            Dictionary<Int32, ConnectMode> re;
            // re maps an integer key to a ConnectMode; TtxNodeTree reads entry 1 for the start
            // step and matches jump labels against entry positions.
            RuleErr ruleErr = FullPointSearch(begins, out re);
            if (ruleErr != null)
            {
                return ruleErr;
            }
            Dictionary<Point, SFCTreeNode> nodeDic = TtxNodeTree(sfcNodeDic, re);
            ruleErr = LinkNodes(nodeDic);
            if (ruleErr != null)
            {
                return ruleErr;
            }
            TtxOpposite(nodeDic, out nodeTrees);
            // A failed output check also clears the trees, so a caller gets either a list with no
            // error or an error with null.
            ruleErr = CheckOutputs(nodeTrees);
            if (ruleErr != null)
            {
                nodeTrees = null;
            }
            return ruleErr;

        }

        /// <summary>
        /// 节点树字典制作
        /// </summary>
        /// <param name="element"></param>
        /// <param name="re"></param>
        /// <returns></returns>
        private Dictionary<Point, SFCTreeNode> TtxNodeTree(Dictionary<Point, Primitive> element, Dictionary<Int32, ConnectMode> re)
        {
            // Makes one SFCTreeNode per primitive except the Add and Move pass-back kinds. Begin
            // positions become steps typed by their primitive, other plain primitives become
            // judges or transfers, Select kinds become bare selection or transfer nodes, and
            // pass-back primitives only change nodes already made. Jump primitives get their
            // labels resolved first and then fall through to the same classification.
            Dictionary<Point, SFCTreeNode> nodeDic = new Dictionary<Point, SFCTreeNode>();
            foreach (var node in element)
            {
                if (node.Value.Type == PrimitiveType.AddJump2 ||
                    node.Value.Type == PrimitiveType.AddJump3
                    || node.Value.Type == PrimitiveType.AddJump4)
                {
                    JumpPrimitive primitive = node.Value as JumpPrimitive;
                    if (primitive != null)
                    {
                        // The jump target is the second non-empty line of the content; content
                        // with fewer than two such lines throws IndexOutOfRangeException.
                        string cAnnounce = node.Value.Content.Split(new[] { "\r\n" },
                                                                    StringSplitOptions.RemoveEmptyEntries)[1];
                        foreach (var xy in re)
                        {
                            // Compares the label with the text of every ConnectMode position; on a
                            // match AddJump2 stores it, and any jump source position equal to it
                            // is replaced with this jump's own key.
                            if (cAnnounce.Equals(xy.Value.Position.ToString()))
                            {
                                if (primitive.Type == PrimitiveType.AddJump2)
                                {
                                    primitive.CAnnounce = xy.Value.Position.ToString();
                                }
                                if (primitive.JumpSourcePos != null)
                                {
                                    for (var j = 0; j < primitive.JumpSourcePos.Length; j++)
                                    {
                                        if (primitive.JumpSourcePos[j] == xy.Value.Position)
                                        {
                                            primitive.JumpSourcePos[j] = node.Key;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Type is a PrimitiveType, so ToString gives its name: "Select" marks the selection
                // lines and branches, "TransferPassBack" the pass-back primitives.
                if (false == node.Value.Type.ToString().Contains("Select")
                    && false == node.Value.Type.ToString().Contains("TransferPassBack")
                    && dicBeginNodes.ContainsKey(node.Key))
                {
                    #region  节点

                    // Marks the source primitive as full before building its tree node.
                    node.Value.IsFull = true;
                    nodeDic[node.Key] = node.Value.ConstructTreeNode();
                    // The start step is fixed at layer 1 and recorded in re[1], so re must hold
                    // key 1 whenever a start step exists; its UP side is also marked present.
                    if (node.Value.Type == PrimitiveType.StartStep)
                    {
                        nodeDic[node.Key].Type = SFCNodeType.Start;
                        nodeDic[node.Key].Layer = 1;
                        re[1].NodeLayers.Add(node.Key, nodeDic[node.Key].Layer);
                        nodeDic[node.Key].NodeExistence[Directions.UP] = true;
                    }
                    if (node.Value.Type == PrimitiveType.EndStep)
                    {
                        nodeDic[node.Key].Type = SFCNodeType.End;
                    }
                    if (node.Value.Type == PrimitiveType.MiddleStep)
                    {
                        nodeDic[node.Key].Type = SFCNodeType.Step;
                    }
                    if (node.Value.Type == PrimitiveType.PauseStep)
                    {
                        nodeDic[node.Key].Type = SFCNodeType.PauseStep;
                    }
                    if (node.Value.Type == PrimitiveType.JumpStep)
                    {
                        nodeDic[node.Key].Type = SFCNodeType.JumpStep;
                    }
                    if (node.Value.Type == PrimitiveType.ReturnStep)
                    {
                        nodeDic[node.Key].Type = SFCNodeType.ReturnStep;
                    }
                    if (node.Value.Type == PrimitiveType.ReplaceStep)
                    {
                        nodeDic[node.Key].Type =  SFCNodeType.ReplaceStep;
                    }
                    if (node.Value.Type == PrimitiveType.ScanStep)
                    {
                        nodeDic[node.Key].Type = SFCNodeType.ScanStep;
                    }
                    #endregion
                }
                else
                    if (false == node.Value.Type.ToString().Contains("Select")
                    && false == node.Value.Type.ToString().Contains("TransferPassBack")
                    && false == dicBeginNodes.ContainsKey(node.Key))
                    {
                        #region  Judge节点

                        // Primitives that are neither begin nodes nor Select or pass-back kinds
                        // become judge nodes; the join and out transfer and synchronism kinds are
                        // retyped to Transfer, and other kinds keep the type ConstructTreeNode
                        // gave.
                        node.Value.IsFull = true;
                        nodeDic[node.Key] = node.Value.ConstructTreeNode();
                        if (node.Value.Type == PrimitiveType.JoinTransfer
                            || node.Value.Type == PrimitiveType.JoinSynchronism)
                        {
                            nodeDic[node.Key].Type = SFCNodeType.Transfer;
                        }
                        if (node.Value.Type == PrimitiveType.OutTransfer
                            || node.Value.Type == PrimitiveType.OutSynchronism)
                        {
                            nodeDic[node.Key].Type = SFCNodeType.Transfer;
                        }
                        #endregion
                    }
                    else
                        if (node.Value.Type.ToString().Contains("Select"))
                        {
                            #region  SelectionTransfer
                            // Selection nodes are created fresh instead of from the primitive, so
                            // they carry only a type: AlterSelection for the join kind, Transfer
                            // for the rest.
                            nodeDic[node.Key] = new SFCTreeNode();
                            if (node.Value.Type == PrimitiveType.JoinAlterSelection)
                            {
                                nodeDic[node.Key].Type = SFCNodeType.AlterSelection;
                            }
                            else
                            {
                                nodeDic[node.Key].Type = SFCNodeType.Transfer;
                            }
                            #endregion
                        }
                        else
                            if (node.Value.Type.ToString().Contains("TransferPassBack"))
                            {
                                #region PassBack
                                // The Add and Move pass-back kinds make no node at all.
                                if (node.Value.Type.Equals(PrimitiveType.AddTransferPassBack)
                                    || node.Value.Type.Equals(PrimitiveType.MoveTransferPassBack))
                                {
                                    continue;
                                }
                                PassBackTransferPrimitive primitive = node.Value as PassBackTransferPrimitive;

                                // Only nodes already in nodeDic are changed, so the outcome
                                // depends on the pass-back primitive being enumerated after the
                                // points it names.
                                if (nodeDic.ContainsKey(primitive.BackPoint))
                                {
                                    nodeDic[primitive.BackPoint].Type = SFCNodeType.Transfer;
                                }
                                if (nodeDic.ContainsKey(primitive.MiddlePoint))
                                {
                                    if (nodeDic[primitive.MiddlePoint].OverBackNodes == null)
                                    {
                                        nodeDic[primitive.MiddlePoint].OverBackNodes = new List<Point>();
                                    }
                                    // The middle node gathers each back point in OverBackNodes,
                                    // created on first use.
                                    nodeDic[primitive.MiddlePoint].OverBackNodes.Add(primitive.BackPoint);
                                    if ((int)primitive.Type == 32)
                                    {
                                        if (nodeDic.ContainsKey(primitive.OutPoint))
                                        { 
                                            nodeDic[primitive.OutPoint].Type = SFCNodeType.Transfer;
                                        }
                                        if (nodeDic[primitive.MiddlePoint].OverBackNodes == null)
                                        {
                                            nodeDic[primitive.MiddlePoint].OverBackNodes = new List<Point>();
                                        }
                                        nodeDic[primitive.MiddlePoint].OverBackNodes.Add(primitive.OutPoint);
                                    }
                                }
                                #endregion
                            }
            }
            return nodeDic;

        }

        /// <summary>
        /// 节点树摘录
        /// </summary>
        /// <param name="nodeDic"></param>
        /// <param name="nodeTrees"></param>
        private void TtxOpposite(Dictionary<Point, SFCTreeNode> nodeDic, out List<SFCTreeNode> nodeTrees)
        {
            // Only step-like nodes (step, pause, jump, return, replace and scan) enter the output;
            // start, end, judge, transfer and selection nodes do not.
            nodeTrees = new List<SFCTreeNode>();
            foreach (var node in nodeDic)
            {
                if (node.Value.Type == SFCNodeType.Step || node.Value.Type == SFCNodeType.PauseStep || node.Value.Type == SFCNodeType.JumpStep
                    || node.Value.Type == SFCNodeType.ReturnStep || node.Value.Type == SFCNodeType.ReplaceStep || node.Value.Type == SFCNodeType.ScanStep)
                {
                    // A step is kept only if each connected node's BeginNode lists the step among
                    // its own connections; a step with no connections passes, since All is true on
                    // an empty set.
                    if (node.Value.ConnectNodes.All(x => x.BeginNode.ConnectNodes.Contains(node.Value)) == false)
                    {
                        continue;
                    }
                    List<SFCTreeNode> beginNodes = new List<SFCTreeNode>(node.Value.BeginNode.ConnectNodes);
                    SFCTreeNode judgeNode = beginNodes.Find((beginNode) =>
                    {
                        return beginNode.Type == SFCNodeType.Judge;
                    });
                    // LinkNodes has refused every step without a Judge neighbour, so Find finds one.
                    NodeOpposite(nodeDic[judgeNode.Position], node.Value);
                    nodeTrees.Add(node.Value);
                }
            }
        }

        /// <summary>
        /// 最终寻找的起始节点
        /// </summary>
        /// <param name="elements"></param>
        private void GetBeginNodes(Dictionary<Point, Primitive> elements)
        {
            // Start, middle (the editor's start and common steps too), jump, return, replace, scan and
            // the Out transfer kinds are begin nodes, each stored with its linked neighbours.
            dicBeginNodes = new Dictionary<Point, List<Point>>();
            foreach (var element in elements)
            {
                if (element.Value.Type == PrimitiveType.StartStep
                    || element.Value.Type == PrimitiveType.NodeStart || element.Value.Type == PrimitiveType.NodeCommon
                    || element.Value.Type == PrimitiveType.MiddleStep
                    || element.Value.Type == PrimitiveType.OutTransfer
                    || element.Value.Type == PrimitiveType.OutAlterSelection
                    || element.Value.Type == PrimitiveType.OutSynchronism
                    || element.Value.Type == PrimitiveType.JumpStep
                    || element.Value.Type == PrimitiveType.ReturnStep
                    || element.Value.Type == PrimitiveType.ReplaceStep
                    || element.Value.Type == PrimitiveType.ScanStep)
                {
                    // The keys come from a dictionary, so Add meets each position once.
                    dicBeginNodes.Add(element.Key, Linked(element.Key));
                }
            }
        }

        /// <summary>
        /// Picks the first ConnectMode keyed by a direction, trying UP, LEFT, RIGHT, then DOWN,
        /// with the enum value cast to int as the key. The neighbour on that side is added to the
        /// mode's ConnectMap with a null value before the mode is returned; with none of the four
        /// keys the result is null.
        /// </summary>
        private ConnectMode NodeToNodeMode(Point begin, Dictionary<Int32, ConnectMode> existModes)
        {
            Point up = new Point(begin.X, begin.Y + 1);
            Point left = new Point(begin.X - 1, begin.Y);
            Point down = new Point(begin.X, begin.Y - 1);
            Point right = new Point(begin.X + 1, begin.Y);
            if (existModes.ContainsKey((Int32)Directions.UP))
            {
                existModes[(Int32)Directions.UP].ConnectMap[up] = null;
                return existModes[(Int32)Directions.UP];
            }
            if (existModes.ContainsKey((Int32)Directions.LEFT))
            {
                existModes[(Int32)Directions.LEFT].ConnectMap[left] = null;
                return existModes[(Int32)Directions.LEFT];
            }
            if (existModes.ContainsKey((Int32)Directions.RIGHT))
            {
                existModes[(Int32)Directions.RIGHT].ConnectMap[right] = null;
                return existModes[(Int32)Directions.RIGHT];
            }
            if (existModes.ContainsKey((Int32)Directions.DOWN))
            {
                existModes[(Int32)Directions.DOWN].ConnectMap[down] = null;
                return existModes[(Int32)Directions.DOWN];
            }
            return null;
        }
    }
}
