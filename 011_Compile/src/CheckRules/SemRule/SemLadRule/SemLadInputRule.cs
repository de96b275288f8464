/*
 * Ladder semantic rule for input points: Tpye reports InstTypeEnum.inputPoint, the instruction
 * type this rule is for.
 */
using Compile.CheckRules.LexRule;
using Support.InstInfoNS;


namespace Compile.CheckRules.SemRule.SemLadRule
{
    /// <summary>
    /// 输入数据段
    /// </summary>
    internal class SemLadInputRule : ISemLadRule
    {
        public InstTypeEnum Tpye
        {
            get { return InstTypeEnum.inputPoint; }
        }

        public void CheckRule(int colIndex)
        {
        }
    }
}
