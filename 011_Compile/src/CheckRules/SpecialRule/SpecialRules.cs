using System.Collections.Generic;
using Compile.CheckRules.LexRule;
using System.Drawing;
using Support.LadNodeNS;
using Compile.ModelInfo;

namespace Compile.CheckRules.SpecialRule
{
    /// <summary>
    /// Each entry point here has an empty body, so calling any of them has no effect and raises no
    /// error.
    /// </summary>
    class SpecialRules
    {
        /// <summary>
        /// 对PID指令的检查
        /// </summary>
        /// <param name="token"></param>
        internal static void CheckPIDRule(InstToken token)
        {
        }

        /// <summary>
        /// 对ZRST,MSET指令的检查
        /// </summary>
        /// <param name="token"></param>
        internal static void CheckZRSTMSETRule(InstToken token)
        {
        }

        /// <summary>
        /// 对Trigger指令的检查
        /// </summary>
        /// <param name="tokens"></param>
        internal static void CheckTriggerRule(List<KeyValuePair<Point, InstToken>> tokens)
        {
        }

        /// <summary>
        /// 对梯形图位置的特殊检查
        /// </summary>
        /// <param name="node"></param>
        internal static void CheckPositionRule(Node node)
        {
        }
    }
}
