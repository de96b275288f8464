/*
 * Ladder semantic rule bound to output-point instructions through Tpye, which returns
 * InstTypeEnum.outputPoint.
 */
using Compile.CheckRules.LexRule;
using Support.InstInfoNS;


namespace Compile.CheckRules.SemRule.SemLadRule
{
    internal class SemLadOuputRule : ISemLadRule
    {
        public InstTypeEnum Tpye
        {
            get { return InstTypeEnum.outputPoint; }
        }

        public void CheckRule(int colIndex)
        {
        }
    }
}
