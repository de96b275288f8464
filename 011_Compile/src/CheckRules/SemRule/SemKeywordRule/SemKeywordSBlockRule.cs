/*
 * Semantic rule for label blocks, keyed to TagType.labelBlock rather than a tag named after the
 * class. It keeps two string lists, one for used parameters and one for used function blocks, each
 * created empty with the instance.
 */
using System.Collections.Generic;
using Compile.CheckRules.GramRule.GramKeywordRule;
using Support;
using Support.InstInfoNS;

namespace Compile.CheckRules.SemRule.SemKeywordRule
{
    internal class SemKeywordSBlockRule : ISemkeywordRule
    {
        private List<string> usedParams = new List<string>();
        private List<string> usedFBlocks = new List<string>();

        public TagType LabelType
        {
            get { return TagType.labelBlock; }
        }

        /// <summary>
        /// block关键字语义检查
        /// </summary>
        /// <param name="info">块结构体,hw：int32 关键字</param>
        public void CheckRule(StructInfo info)
        {
        }

        public void InitState()
        {
        }
    }
}
