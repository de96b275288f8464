using LannoVio.Model;
using System.Collections.Generic;
using System.Drawing;

namespace LannoVio.Control.Compile
{
    /// <summary>
    /// 规则检查， 错误中的行列号 都是 居0起算
    /// </summary>
    public  class RuleCheck
    {
        /// <summary>
        /// 检查节点是否为图元节点
        /// </summary>
        /// <param name="h"></param>
        /// <param name="o"></param>
        /// <param name="p"></param>
        /// <returns></returns>
        bool IsPrimitiveType(Dictionary<Point, Primitive> h, Point o, PrimitiveType p)
        {
            // The result is true for every dictionary, point and type passed in; none of the three
            // arguments is read.
            return true;
        }
        /// <summary>
        /// 检查图元是否存在不满足SFC图规则的地方
        /// </summary>
        /// <param name="h"></param>
        /// <returns></returns>
        RuleErr CheckPrimitiveRules(Dictionary<Point, Primitive> h)
        {
            // A null RuleErr is what every check in this class hands back; callers here treat that
            // value as the outcome with no rule error.
            return null;
        }
        /// <summary>
        /// The list passed in is left as it was; no points are added for any tree node.
        /// </summary>
        void CollectNodePoints(SFCTreeNode h, List<Point> o)
        {

        }
        /// <summary>
        /// 由图元列表组成图元块树结构
        /// </summary>
        /// <param name="h"></param>
        /// <param name="o"></param>
        /// <returns></returns>
        RuleErr BuildNodeTrees(Dictionary<Point, Primitive> h, List<SFCTreeNode> o)
        {
            // The output list o is not filled here, so a caller that reads it after a null result
            // gets back whatever it put in.
            return null;
        }
        /// <summary>
        /// 检查节点是否为正常节点
        /// </summary>
        /// <param name="h"></param>
        /// <returns></returns>
        RuleErr CheckNormalNode(SFCTreeNode h)
        {
            // Row and column numbers in any RuleErr from this class count from 0, as the class
            // summary states.
            return null;
        }
        /// <summary>
        /// 图元块树里不能有连续节点，如果有，说明根本就没有图元块树
        /// </summary>
        /// <param name="h"></param>
        /// <returns></returns>
        RuleErr CheckNoContinuousNodes(List<SFCTreeNode> h)
        {
            // Per its summary, finding consecutive nodes means no block tree could be formed, so
            // this check belongs before the start and end position checks.
            return null;
        }
        /// <summary>
        /// 检查起始节点
        /// </summary>
        /// <param name="h"></param>
        /// <returns></returns>
        RuleErr CheckStartNode(SFCTreeNode h)
        {
            // Returns null for any node given, including a null node.
            return null;
        }
        /// <summary>
        /// 起始节点必须在图元块树的前面
        /// </summary>
        /// <param name="h"></param>
        /// <returns></returns>
        RuleErr CheckStartNodeFirst(List<SFCTreeNode> h)
        {
            // Per its summary the start node must come first in the block tree list; an empty list
            // yields null here as well.
            return null;
        }
        /// <summary>
        /// 检查普通节点
        /// </summary>
        /// <param name="h"></param>
        /// <returns></returns>
        RuleErr CheckCommonNode(SFCTreeNode h)
        {
            // Returns null for every node passed in.
            return null;
        }
        /// <summary>
        /// 检查结束节点
        /// </summary>
        /// <param name="h"></param>
        /// <returns></returns>
        RuleErr CheckEndNode(SFCTreeNode h)
        {
            // Returns null for every node passed in.
            return null;
        }
        /// <summary>
        /// 检查条件节点
        /// </summary>
        /// <param name="h"></param>
        /// <returns></returns>
        RuleErr CheckConditionNode(SFCTreeNode h)
        {
            // Returns null for every node passed in.
            return null;
        }
        /// <summary>
        /// 结束节点必须在图元块树的结尾
        /// </summary>
        /// <param name="h"></param>
        /// <returns></returns>
        RuleErr CheckEndNodeLast(List<SFCTreeNode> h)
        {
            // Per its summary the end node must be last in the block tree list; the list is not
            // read.
            return null;
        }
        /// <summary>
        /// 检查跳转横线的备注是否合规
        /// </summary>
        /// <param name="h"></param>
        /// <param name="o"></param>
        /// <param name="p"></param>
        /// <returns></returns>
        RuleErr CheckJumpComment(List<string> h, GraphicsNode o, Point p)
        {
            // The comment list, the node and its point are not read; null comes back for any
            // input.
            return null;
        }
        /// <summary>
        /// 存在连接信息，如果跳转线的输入输出互转， 存在互相转化保持一致性问题
        /// </summary>
        /// <param name="h"></param>
        /// <returns></returns>
        RuleErr CheckJumpConsistency(Dictionary<Point, Primitive> h)
        {
            // Per its summary, swapping a jump line's input and output must keep the linked
            // connection data consistent.
            return null;
        }
        /// <summary>
        /// 检查节点之间没有不合规的情况 节点图元块，现阶段没有
        /// </summary>
        /// <param name="h"></param>
        /// <param name="o"></param>
        /// <returns></returns>
        RuleErr CheckNodeBlock(SFC.SFCBlock h, Dictionary<Point, Primitive> o)
        {
            // Its summary states that no rule between node blocks is defined at this stage.
            return null;
        }
        /// <summary>
        /// Returns null whatever links the dictionary holds.
        /// </summary>
        RuleErr CheckPrimitiveLinks(Dictionary<Point, Primitive> h)
        {
            return null;
        }
        /// <summary>
        /// 检查图形，组装成图元块列表
        /// </summary>
        /// <param name="sfcb"></param>
        /// <param name="sfcNodeDic"></param>
        /// <returns></returns>
        public RuleErr CheckPrimitiveFigure(SFC.SFCBlock sfcb, Dictionary<Point, Primitive> sfcNodeDic)
        {
            // Public entry for the figure check; it yields null for any block and dictionary, so
            // nothing reaches the error display from here.
            return null;
        }
       
        /// <summary>
        /// 检查块树
        /// </summary>
        /// <param name="nodeTrees"></param>
        /// <returns></returns>
        public RuleErr CheckNodeTree(List<SFCTreeNode> nodeTrees)
        {
            // Public entry for the tree checks; an empty or null list also gives null.
            return null;
        }
        /// <summary>
        /// Public entry that takes both the grid dictionary and the trees; neither argument is
        /// read.
        /// </summary>
        public RuleErr CheckUnionInfo(Dictionary<Point, Primitive> sfcNodeDic, List<SFCTreeNode> nodeTrees)
        {
            return null;
        }
    }
}
