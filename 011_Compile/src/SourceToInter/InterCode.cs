/*
 * Turns ladder nodes into an ordered LadElement list: nodes become per-row circuits keyed by
 * column, connection-only cells are folded into neighbouring instructions' line counts, and
 * circuits are flattened row by row, column by column.
 */
using Compile.SourceToInter.LadToInter;
using Support;
using System.Collections.Generic;
using System.Drawing;

namespace Compile.SourceToInter
{
    internal class InterCode
    {
        internal static void LadToInter(List<Node> nodes, out List<LadElement> interCodes)
        {
            // 初始化LadElement
            NodeElements nodeElements = new NodeElements();
            new Pretreatment().InitLadElement(nodes, nodeElements, true);

            // 合并列
            Merge merge = new Merge();
            // Must run after initialisation, since it works on the circuits InitLadElement fills.
            merge.MergeNode(nodeElements);

            interCodes = nodeElements.ToList();
        }

        internal static List<int> FindAssociatedRows(List<Node> nodes, List<Point> selectedPoints)
        {
            return null;
        }

        internal static List<List<int>> GetRungInfo(List<Node> nodes)
        {
            return null;
        }
    }
}
