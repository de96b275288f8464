/*
 * Semantic rule for the t_stl block, keyed to TagType.stl so SemKeywordRules can find it. Its
 * stl_symTable field holds symbol names as strings. The single instance in SemKeywordRules' static
 * list keeps this table for the process's lifetime.
 */
using System.Collections.Generic;
using Compile.CheckRules.GramRule.GramKeywordRule;
using Support;
using Support.InstInfoNS;


namespace Compile.CheckRules.SemRule.SemKeywordRule
{
    /// <summary>
    /// t_stl块
    /// </summary>
    internal class SemKeywordSTLRule : ISemkeywordRule
    {
        /// <summary>
        /// 符号表
        /// </summary>
        private List<string> stl_symTable = new List<string>();

        public TagType LabelType
        {
            get { return TagType.stl; }
        }


        /// <summary>
        /// 检查t_stl块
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
