/*
 * Semantic ladder check chosen by InstTypeEnum, run for one column index.
 */
using Support.InstInfoNS;

namespace Compile.CheckRules.SemRule.SemLadRule
{
    internal interface ISemLadRule
    {
        InstTypeEnum Tpye { get;}
        void CheckRule(int colIndex);
    }
}
