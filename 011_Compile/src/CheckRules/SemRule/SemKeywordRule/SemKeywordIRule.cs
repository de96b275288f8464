/*
 * Semantic rule keyed to TagType.i, found by SemKeywordRules through LabelType. It holds two
 * string lists, one for int and p parameter names and one for int indexes. SemKeywordRules keeps a
 * single instance in a static list, so both lists last for the process.
 */
using System.Collections.Generic;
using Compile.CheckRules.GramRule.GramKeywordRule;
using Support;
using Support.InstInfoNS;


namespace Compile.CheckRules.SemRule.SemKeywordRule
{
    /// <summary>
    /// i块，p，s定义
    /// </summary>
    internal class SemKeywordIRule : ISemkeywordRule
    {
        //int和p参数检查
        private List<string> intNameList = new List<string>();

        //int索引
        private List<string> intIndexList = new List<string>();

        public TagType LabelType
        {
            get { return TagType.i; }
        }


        /// <summary>
        /// 检查i块的语义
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
