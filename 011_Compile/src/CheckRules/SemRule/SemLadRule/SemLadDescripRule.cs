using Compile.CheckRules.LexRule;
using Support.InstInfoNS;

namespace Compile.CheckRules.SemRule.SemLadRule
{
    /// <summary>
    /// 功能描述区
    /// </summary>
    internal class SemLadDescripRule : ISemLadRule
    {
        /// <summary>
        /// 类型为功能描述
        /// </summary>
        public InstTypeEnum Tpye
        {
            // This value is what a caller matches against to choose this rule for description
            // entries.
            get { return InstTypeEnum.descrip; }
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
