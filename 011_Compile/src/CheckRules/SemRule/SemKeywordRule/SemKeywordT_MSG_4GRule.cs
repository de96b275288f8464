/*
 * Semantic and syntax rule class for four-part msg fields. Like SemKeywordT_MSGRule, it holds its
 * own list of sub-segment address strings.
 */
using System.Collections.Generic;
using Compile.CheckRules.GramRule.GramKeywordRule;
using Support.InstInfoNS;
using Support;


namespace Compile.CheckRules.SemRule.SemKeywordRule
{
    /// <summary>
    /// 四段式msg字段语义与语法检查规则类
    /// </summary>
    internal class SemKeywordT_MSG_4GRule : ISemkeywordRule
    {
        private List<string> msgSubSegmentAdr = new List<string>();


        /// <summary>
        /// 标签类
        /// </summary>
        public TagType LabelType
        {
            // This shares TagType.msg with SemKeywordT_MSGRule, which sits earlier in
            // SemKeywordRules' list, so FindRule's first-match search never returns this instance
            // for msg.
            get { return TagType.msg; }
        }


        /// <summary>
        /// 语义规则检查
        /// </summary>
        /// <param name="info"></param>
        public void CheckRule(StructInfo info)
        {
        }

        public void InitState()
        {
        }
    }
}
