/*
 * Turns the step list built by NodeTree into text for a switch-based state machine.
 * NodeTreeToInstantCode first gives every step, its judge and every transfer a CompileNode keyed
 * by grid position, numbered 1, 2, 3… and holding a lone "break;" line. Convert then inserts an if
 * block before that break, using the numbers of related nodes as jump targets, so every node it
 * refers to must already be in the dictionary. InstantToProcessCode wraps the bodies in one case
 * per node inside a looping switch, and TransformToProcessCode frames the result with fixed
 * section markers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Drawing;
using LannoVio.Model;

namespace LannoVio.Control.Compile
{
    /// <summary>
    /// 编译
    /// </summary>
    public class Compile
    {
        /// <summary>
        /// 瞬时物
        /// </summary>
        private class CompileNode
        {
            /// <summary>
            /// Case number of the node in the generated switch, given once by
            /// NodeTreeToInstantCode, counting up from 1 in the order entries are added.
            /// </summary>
            private int order;
            private string label;
            /// <summary>
            /// Body of the node's case. It starts as a single "break;" and the converters always
            /// insert before the last line, so the break stays at the end.
            /// </summary>
            private List<string> lines;

            /// <summary>
            /// 节点号
            /// </summary>
            public int GetOrder()
            {
                return order;
            }

            public void SetOrder(int value)
            {
                order = value;
            }

            /// <summary>
            /// 节点原始代码
            /// </summary>
            public string GetLabel()
            {
                return label;
            }

            public void SetLabel(string value)
            {
                label = value;
            }

            /// <summary>
            /// 转换代码
            /// </summary>
            public List<string> GetLines()
            {
                return lines;
            }

            public void SetLines(List<string> value)
            {
                lines = value;
            }
        }


        #region  私有函数
        /// <summary>
        /// 转换瞬时物
        /// </summary>
        /// <param name="node"></param>
        /// <param name="instant"></param>
        private void Transform(SFCTreeNode node, Dictionary<Point, CompileNode> instant)
        {
            // Collects the condition and jump text for a transfer; the condition can span several
            // chained judges joined by " && ".
            List<string> judgeCodes = new List<string>();
            PrimitiveCommon judge = node.Judge;
            // Child indexes parsed from each judge's content; they are popped later, so they come
            // out in reverse parse order.
            Stack<Int32> nodeNums = new Stack<Int32>();
            while (true)
            {
                judgeCodes.Add("if (");
                string ttxJudge = judge.Content;

                // Each pass drops the text up to and including the next ']' and keeps what follows
                // up to and including the next ')'; passes repeat until that ')' is directly
                // followed by a comma.
                do
                {
                    ttxJudge = ttxJudge.Substring(ttxJudge.IndexOf(']') + 1);
                    judgeCodes.Add(ttxJudge.Substring(0, ttxJudge.IndexOf(')') + 1));
                }
                while (!",".Equals(ttxJudge.Substring
                                (ttxJudge.IndexOf(')') + 1, 1)));
                // The integer between the first comma and the first ')' of what remains is an
                // index into node.OutputChildNodes, turned into a case number after the loop.
                nodeNums.Push(System.Convert.ToInt32
                    (ttxJudge.Substring(ttxJudge.IndexOf(',') + 1, ttxJudge.IndexOf(')') - ttxJudge.IndexOf(',') - 1)));
                PrimitiveCommon nextJudge = null;
                foreach (var ttx in judge.InputNodeMap)
                {
                    PrimitiveCommon judgeNear = ttx.Key as PrimitiveCommon;
                    ConnectMode judgeNextMode = ttx.Value;
                    // A neighbour lying below the judge's ConnectRange.Y and within ConnectRange.X
                    // horizontally continues the chain; if several qualify, the last one
                    // enumerated is used.
                    if (judgeNextMode.Y < judge.ConnectRange.Y
                        && Math.Abs(judgeNextMode.X - judge.ConnectRange.X) < judge.ConnectRange.X)
                    {
                        nextJudge = judgeNear;
                    }
                    else
                    {
                        if (null != judgeNear)
                        {
                            // Any other non-null neighbour adds a slice of its own already-built
                            // lines, so that neighbour needs an entry in instant keyed by its
                            // Position.
                            judgeCodes.AddRange(instant[judgeNear.Position].GetLines().GetRange(11, instant[judgeNear.Position].GetLines().Count - 12));
                        }
                    }
                }
                // Without a further judge the condition is complete; otherwise the loop repeats on
                // the next judge and appends another group.
                if (null != nextJudge)
                {
                    judge = nextJudge;
                    judgeCodes.Add(" && ");
                }
                else
                {
                    break;
                }
            }
            judgeCodes.Add(") {");
            // The goto line names the case of the transfer's BeginNode; the popped child case
            // numbers follow, separated by ", ", then ";" and the closing brace.
            judgeCodes.Add(string.Format("goto {0};", instant[node.BeginNode.Position].GetOrder()));
            while (nodeNums.Count != 0)
            {
                judgeCodes.Add(instant[node.OutputChildNodes[nodeNums.Pop()].Position].GetOrder().ToString());
                if (nodeNums.Count != 0)
                {
                    judgeCodes.Add(", ");
                }
            }
            judgeCodes.Add(";");
            judgeCodes.Add("}");
            // Inserting at Count - 1 places the block just before the node's trailing "break;".
            instant[node.Position].GetLines().InsertRange(instant[node.Position].GetLines().Count - 1, judgeCodes);
        }

        /// <summary>
        /// 转换步
        /// </summary>
        /// <param name="node"></param>
        /// <param name="instant"></param>
        private void ConvertStep(SFCTreeNode node, Dictionary<Point, CompileNode> instant)
        {
            // Builds a one-condition block for a step: the text after the first ']' up to and
            // including the first ')', compared with 1. For content "[a]b)" the indexes are 2 and
            // 4, so Substring(3, 2) gives "b)".
            List<string> judgeCodes = new List<string>();
            judgeCodes.Add("if (");
            string ttxJudge = node.Judge.Content;
            judgeCodes.Add(ttxJudge.Substring(ttxJudge.IndexOf(']') + 1, ttxJudge.IndexOf(')') - ttxJudge.IndexOf(']')));
            judgeCodes.Add(" == 1");
            judgeCodes.Add(") {");
            // Jumps to the BeginNode's case, followed by the case number of the first output child
            // only.
            judgeCodes.Add(string.Format("goto {0};", instant[node.BeginNode.Position].GetOrder()));
            judgeCodes.Add(instant[node.OutputChildNodes[0].Position].GetOrder().ToString());
            judgeCodes.Add(";");
            judgeCodes.Add("}");
            instant[node.Position].GetLines().InsertRange(instant[node.Position].GetLines().Count - 1, judgeCodes);
        }

        /// <summary>
        /// Only Step and JumpStep get a step block and only Transfer gets a transfer block; nodes
        /// of any other type keep their lone break.
        /// </summary>
        private void Convert(SFCTreeNode node, Dictionary<Point, CompileNode> instant)
        {
            if (node.Type == SFCNodeType.Step || node.Type == SFCNodeType.JumpStep)
            {
                ConvertStep(node, instant);
            }
            else if (node.Type == SFCNodeType.Transfer)
            {
                Transform(node, instant);
            }
        }


        /// <summary>
        /// 节点树转节点词典
        /// 组织节点树成瞬时词典
        /// </summary>
        /// <param name="nodeTrees">节点树</param>
        /// <returns>瞬时词典</returns>
        private Dictionary<Point, CompileNode> NodeTreeToInstantCode(List<SFCTreeNode> nodeTrees)
        {
            // A null or empty list returns null rather than an empty dictionary, which
            // NodeTreeToProcessCode passes on as no output.
            Dictionary<Point, CompileNode> instants = new Dictionary<Point, CompileNode>();
            if (nodeTrees == null || nodeTrees.Count == 0)
                return null;
            // Numbers follow the order entries are added: steps A and B that share judge J get A =
            // 1, J = 2, B = 3.
            int index = 1;
            foreach (var nodeTree in nodeTrees)
            {
                if (nodeTree.Type == SFCNodeType.Step || nodeTree.Type == SFCNodeType.JumpStep)
                {
                    CompileNode stepNode = new CompileNode();
                    stepNode.SetOrder(index++);
                    stepNode.SetLines(new List<string> { "break;" });
                    // Add throws ArgumentException if a second entry uses a position already
                    // taken.
                    instants.Add(nodeTree.Position, stepNode);
                    // The steps of a parallel join share their judge, which gets one case.
                    if (!instants.ContainsKey(nodeTree.Judge.Position))
                    {
                        CompileNode judgeNode = new CompileNode();
                        judgeNode.SetOrder(index++);
                        judgeNode.SetLines(new List<string> { "break;" });
                        instants.Add(nodeTree.Judge.Position, judgeNode);
                    }
                }
                else if (nodeTree.Type == SFCNodeType.Transfer)
                {
                    CompileNode transferNode = new CompileNode();
                    transferNode.SetOrder(index++);
                    transferNode.SetLines(new List<string> { "break;" });
                    instants.Add(nodeTree.Position, transferNode);
                }
            }
            return instants;
        }

        /// <summary>
        /// 瞬时词典转过程代码列表
        /// </summary>
        /// <param name="can"></param>
        /// <returns></returns>
        private List<string> InstantToProcessCode(Dictionary<Point, CompileNode> can)
        {
            // The generated code starts with n = 1, so the first case run is node number 1; the
            // switch sits under the _startAgain label and the trailing goto returns to it after
            // each pass.
            List<string> icCodes = new List<string>();
            icCodes.Add("void main() {");
            icCodes.Add("int n = 1;");
            icCodes.Add("");
            icCodes.Add("_startAgain:");
            icCodes.Add("	switch (n) {");
            for (int i = 0; i < can.Count; i++)
            {
                // Case labels are the value's enumeration position plus one, while the CompileNode
                // orders were handed out from 1 in insertion order.
                icCodes.Add(string.Format("case {0} :", i + 1));
                icCodes.Add(NodeToCode(can.Values.ToArray()[i]));
            }
            icCodes.Add("default :");
            icCodes.Add("break;");
            icCodes.Add("}");
            icCodes.Add("goto _startAgain;");
            icCodes.Add("} ");

            return icCodes;
        }

        /// <summary>
        /// 瞬时物转代码
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        private string NodeToCode(CompileNode node)
        {
            // A node without a line list yields an empty string; otherwise its lines are joined
            // with CRLF into one list entry.
            if (node.GetLines() == null)
            {
                return string.Empty;
            }
            return string.Join("\r\n", node.GetLines());
        }
        #endregion
        /// <summary>
        /// 对节点树进行浅序优先遍历形成过程代码
        /// </summary>
        /// <param name="nodeTrees">节点树</param>
        /// <returns></returns>
        public List<string> NodeTreeToProcessCode(List<SFCTreeNode> nodeTrees)
        {
            //根据节点树创建瞬时词典
            Dictionary<Point, CompileNode> can = NodeTreeToInstantCode(nodeTrees);
            // Null here means the input list was null or empty.
            if (can == null)
            {
                return null;
            }

            //转化过程代码
            foreach (var nodeTree in nodeTrees)
            {
                // Runs only after every case number exists, because each block refers to the
                // numbers of other nodes.
                Convert(nodeTree, can);
            }
            List<string> icCodes = InstantToProcessCode(can);

            return icCodes;
        }
        /// <summary>
        /// 转义成过程代码
        /// </summary>
        /// <returns></returns>
        public string TransformToProcessCode(List<SFCTreeNode> nodeTrees)
        {
            StringBuilder stringBuilder = new StringBuilder();
            // A null or empty code list makes the whole result null.
            List<string> strLists = NodeTreeToProcessCode(nodeTrees);
            if (strLists != null && strLists.Count > 0)
            {
                foreach (var item in strLists)
                {
                    stringBuilder.AppendLine(item);
                }
            }
            else
            {
                return null;
            }
            StringBuilder builder = new StringBuilder();
            // Each Insert at 0 goes before the text already present, so the
            // begin/name/input/output/define lines end up first and the column header second; the
            // other markers, the code lines and the closing evt/end lines follow in append order.
            builder.Insert(0, "	Global				  Description		  Annotate\r\n");
            builder.Insert(0, "begin\r\n" + "{name:}\r\n" + "{input:}\r\n" + "{output:}\r\n" + "{define:}\r\n");
            builder.Append("{trace:}\r\n" + "{description:}\r\n" + "{number:}\r\n" + "{attr:}\r\n" + "{code:}\r\n");
            return builder.Append(stringBuilder.ToString()).Append("{evt:}\r\n" + "end\r\n").ToString();
        }
    }
}
