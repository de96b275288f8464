using Compile.CheckRules.LexRule;
using Support.InstInfoNS;

namespace Compile.CheckRules.SemRule.SemLadRule
{
    /// <summary>
    /// 符号标签
    /// </summary>
    internal class SemLadLabelRule : ISemLadRule
    {
        /// <summary>
        /// 类型是标签
        /// </summary>
        public InstTypeEnum Tpye
        {
            // This value is what a caller matches against to choose this rule for label
            // instructions.
            get { return InstTypeEnum.LabelInst; }
        }

        /// <summary>
        /// 检查规则
        /// </summary>
        /// <param name="colIndex"></param>
        public void CheckRule(int colIndex)
        {
        }
    }
}
