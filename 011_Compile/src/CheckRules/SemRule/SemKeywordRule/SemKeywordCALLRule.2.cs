/*
 * Semantic rule registered for the call tag. LabelType reports TagType.call, the key
 * SemKeywordRules matches against to pick this rule from its list; the class holds no state.
 */
using Compile.CheckRules.GramRule.GramKeywordRule;
using Support;


namespace Compile.CheckRules.SemRule.SemKeywordRule
{
    /// <summary>
    /// 检查调用实体规则
    /// </summary>
    internal class SemKeywordCALLRule : ISemkeywordRule
    {
        public TagType LabelType
        {
            get { return TagType.call; }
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
