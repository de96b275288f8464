/*
 * Holds the ladder-position check for a node; as shown, CheckRule returns without throwing and
 * IsStartNode answers true for any node type.
 */
using Compile.ModelInfo;
using Support.LadNodeNS;
using Compile.CheckRules.LexRule;

namespace Compile.CheckRules.SpecialRule
{
    /// <summary>
    /// 梯形图的位置判断
    /// </summary>
    class SpecialPositionRule
    {
        internal static void CheckRule(Node node)
        {

        }

        private static bool IsStartNode(NodeTypeEnum nodeType)
        {
            return true;
        }
    }
}
