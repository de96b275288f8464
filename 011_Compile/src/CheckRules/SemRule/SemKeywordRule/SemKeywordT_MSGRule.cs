/*
 * Semantic rule for msg sub-segment addresses, keyed to TagType.msg. SemKeywordT_MSG_4GRule
 * reports the same tag but comes later in SemKeywordRules' list, so FindRule returns this class
 * for msg.
 */
using System.Collections.Generic;
using Compile.CheckRules.GramRule.GramKeywordRule;
using Support;
using Support.InstInfoNS;

namespace Compile.CheckRules.SemRule.SemKeywordRule
{
    /// <summary>
    /// msg子段地址规则
    /// </summary>
    internal class SemKeywordT_MSGRule : ISemkeywordRule
    {
        private List<string> msgSubSegmentAdr = new List<string>();

        public TagType LabelType
        {
            get { return TagType.msg; }
        }

        public void CheckRule(StructInfo info)
        {
        }

        public void InitState()
        {
        }
    }
}
