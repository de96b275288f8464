/*
 * Holds the Trigger instruction check, which is split into two calls: Init receives the whole list
 * of positioned tokens, and CheckRule then takes one token with its row and column. As shown,
 * neither call throws or changes state.
 */
using System.Collections.Generic;
using Compile.CheckRules.LexRule;
using System.Drawing;
using Compile.ModelInfo;
using Support.LadNodeNS;

namespace Compile.CheckRules.SpecialRule
{
    /// <summary>
    /// Trigger指令的检查
    /// </summary>
    class SpecialTriggerRule
    {
        /// <summary>
        /// A row and column pair for one trigger location in the ladder grid.
        /// </summary>
        private class TriggerPosition
        {
            internal int RowIndex;
            internal int ColIndex;
        }

        /// <summary>
        /// Static, so one list is shared by every caller of this class rather than kept per check.
        /// </summary>
        private static List<TriggerPosition> triggerPositions;
        /// <summary>
        /// 用来初始化的方法,先要执行此方法，再执行执行CheckRule方法
        /// </summary>
        /// <param name="tokens"></param>
        internal static void Init(List<KeyValuePair<Point, InstToken>> tokens)
        {
        }
        /// <summary>
        /// 在此方法中对指令进行检查
        /// </summary>
        /// <param name="token"></param>
        /// <param name="rowIndex"></param>
        /// <param name="colIndex"></param>
        internal static void CheckRule(InstToken token, int rowIndex, int colIndex)
        {
        }
    }
}
