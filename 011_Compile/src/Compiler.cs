using System.Collections.Generic;
using Support.LadNodeNS;
using Compile.CheckRules.LexRule;
using Compile.CheckRules.SpecialRule;
using Compile.InterToSource;
using Compile.ModelInfo;
using System.Drawing;

namespace Compile
{
    /// <summary>
    /// Static entry points for the editor. In the shown bodies every out value is set to empty or 0
    /// before any return.
    /// </summary>
    public class Compiler
    {
        /// <summary>
        /// 将梯形图解析为指令
        /// </summary>
        /// <param name="nodes"></param>
        /// <param name="info"></param>
        /// <param name="errRow"></param>
        /// <param name="errCol"></param>
        /// <returns></returns>
        public static bool LadToInst(List<Node> nodes, out string info, out int errRow, out int errCol)
        {
            // Out parameters must be assigned before returning, so the defaults come first even on
            // success.
            info = "";
            errRow = 0;
            errCol = 0;
            // Returns success without reading nodes, so a null or empty list also passes.
            return true;
        }


        /// <summary>
        /// 对单条指令的解析
        /// </summary>
        /// <param name="inst"></param>
        /// <param name="token"></param>
        /// <param name="errInfo"></param>
        /// <returns></returns>
        public static bool EditNode(string inst, out InstToken token, out string errInfo)
        {
            errInfo = "";
            // A true result can still come with a null token; callers must check for null before
            // use.
            token = null;
            return true;
        }


        /// <summary>
        /// 检查梯形图是否符合所有规则
        /// </summary>
        /// <param name="nodes"></param>
        /// <param name="errInfo"></param>
        /// <param name="errRow"></param>
        /// <param name="errCol"></param>
        /// <returns></returns>
        public static bool CheckAllRules(List<Node> nodes, out string errInfo, out int errRow, out int errCol)
        {
            errInfo = "";
            errRow = 0;
            errCol = 0;
            // The converted ladElements are not used after this, and only the conversion result
            // decides success.
            if (!NodesToLadElements(nodes, out List<LadElement> ladElements, out errInfo, out errRow, out errCol))
            {
                // On failure the error text and position come from the conversion step, replacing
                // the defaults above.
                return false;
            }
            return true;
        }

        /// <summary>
        /// 查找选中点所关联的行
        /// </summary>
        /// <param name="nodes"></param>
        /// <param name="selectedPoints"></param>
        /// <returns></returns>
        public static List<int> FindAssociatedRows(List<Node> nodes, List<Point> selectedPoints)
        {
            // Returns null instead of an empty list, so callers must handle null.
            return null;
        }
        
        /// <summary>
        /// 不再起作用
        /// 梯级信息
        /// </summary>
        /// <param name="nodes"></param>
        /// <returns></returns>
        public static List<List<int>> GetRungInfo(List<Node> nodes)
        {
            // Marked as no longer in effect and returns null.
            return null;
        }

        /// <summary>
        /// 从梯形图的节点转换到梯形图元素
        /// </summary>
        /// <param name="nodes"></param>
        /// <param name="ladElements"></param>
        /// <param name="errInfo"></param>
        /// <param name="errRow"></param>
        /// <param name="errCol"></param>
        /// <returns></returns>
        private static bool NodesToLadElements(List<Node> nodes, out List<LadElement> ladElements, out string errInfo, out int errRow, out int errCol)
        {
            errInfo = "";
            errRow = 0;
            errCol = 0;
            // Succeeds with a null list, so a caller that reads ladElements after a true result
            // gets null.
            ladElements = null;
            return true;
        }
    }
}
