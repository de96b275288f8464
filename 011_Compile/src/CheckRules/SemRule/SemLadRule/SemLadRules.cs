using System.Collections.Generic;
using Compile.CheckRules.LexRule;

namespace Compile.CheckRules.SemRule.SemLadRule
{
    /// <summary>
    /// 梯形图语义检查
    /// </summary>
    internal class SemLadRules
    {
        //语义规则集合
        private static List<ISemLadRule> rules = new List<ISemLadRule>()
        {
            new SemLadDescripRule(),
            new SemLadLabelRule(),
            new SemLadInputRule(),
            new SemLadOuputRule()
        };


        /// <summary>
        /// 检查梯图语义，如果触发规则，则抛出异常
        /// </summary>
        /// <param name="colIndex">当前指令的索引位置，对于输出的或并联指令来说必须大于0，否则会抛出异常，主要防止输出指令在新程序段第一行</param>
        /// <param name="token"></param>
        internal static void CheckRule(ref InstToken token,int colIndex)
        {

        }

    }
}
