using System.Collections.Generic;
using Support;
using Compile.CheckRules.GramRule.GramKeywordRule;
using Compile.CheckRules.SemRule.SemKeywordRule;
using Compile.CheckRules.SemRule.SemLadRule;
using Compile.CheckRules.LexRule;
using System.Drawing;


namespace Compile.CheckRules.SemRule
{
    /// <summary>
    /// 语义检查规则
    /// </summary>
    internal class SemRules
    {

        /// <summary>
        /// 硬性规则检查
        /// </summary>
        /// <param name="tokens"></param>
        internal static void SemHardCheck(List<KeyValuePair<Point, InstToken>> tokens)
        {

        }

        /// <summary>
        /// 单个指令硬性规则检查
        /// </summary>
        /// <param name="token"></param>
        internal static void SemHardCheck(InstToken token)
        {

        }


        /// <summary>
        /// 指令语义规则检查
        /// </summary>
        /// <param name="token"></param>
        internal static void SemInstCheck(ref InstToken token)
        {

        }

        /// <summary>
        /// 关键字语义检查
        /// </summary>
        /// <param name="structInfos"></param>
        internal static void SemKeywordCheck(List<StructInfo> structInfos)
        {

        }

        /// <summary>
        /// 梯图语义规则检查
        /// </summary>
        /// <param name="token"></param>
        internal static void SemLadCheck(ref InstToken token,int colIndex)
        {
        }
    }
}
