/*
 * Semantic rule for the p tag, holding two string lists: one for function-block p parameters and
 * one for label-block p parameters. GetFuncPList and GetLabelPList give other code access to them.
 */
using System.Collections.Generic;
using Compile.CheckRules.GramRule.GramKeywordRule;
using Support;
using Support.InstInfoNS;


namespace Compile.CheckRules.SemRule.SemKeywordRule
{
    /// <summary>
    /// 检查p块
    /// </summary>
    internal class SemKeywordPRule : ISemkeywordRule
    {
        private List<string> fuctionParamPList = new List<string>();

        private List<string> labelPList = new List<string>();

        public TagType LabelType
        {
            get { return TagType.p; }
        }

        /// <summary>
        /// 检查p字段是否符合规则
        /// </summary>
        /// <param name="info"></param>
        public void CheckRule(StructInfo info)
        {
        }

        /// <summary>
        /// 获取function块p参数集合
        /// </summary>
        /// <returns></returns>
        internal List<string> GetFuncPList()
        {
            // Returns the live list, not a copy, so a caller that adds to or clears it changes
            // this rule's state.
            return fuctionParamPList;
        }


        /// <summary>
        /// 获取标签块p参数集合
        /// </summary>
        /// <returns></returns>
        internal List<string> GetLabelPList()
        {
            // Same as GetFuncPList: the caller gets the field itself and shares it with this rule.
            return labelPList;
        }

        public void InitState()
        {
        }
    }
}
