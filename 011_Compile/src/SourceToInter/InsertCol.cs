/*
 * Offers two static queries over ladder nodes for column insertion; both return null for any
 * input, so callers must handle null.
 */
using Support;
using System.Collections.Generic;
using System.Drawing;

namespace Compile.SourceToInter
{
    /// <summary>
    /// 新增两列时调用的转换算法
    /// </summary>
    internal class InsertCol
    {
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
