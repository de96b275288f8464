/*
 * Keyword rule that reports TagType.L as its label type; CheckRule and InitState take no action,
 * and GetUsedPInfo returns null, so the usedP field stays null.
 */
using Compile.CheckRules.GramRule.GramKeywordRule;
using Compile.CheckRules.SemRule;
using Compile.CheckRules.SemRule.SemKeywordRule;
using System.Collections.Generic;

namespace Compile.CheckRules.SemRule.SemKeywordRule
{
    internal class SemKeywordCALLRule : ISemkeywordRule
    {
        /// <summary>
        /// Internal constructor, so instances can only be created inside this assembly.
        /// </summary>
        internal SemKeywordCALLRule() { }

        private List<StructInfo> usedP;

        public TagType LabelType
        {
            get { return TagType.L; }
        }

        public void CheckRule(StructInfo info)
        {

        }

        /// <summary>
        /// Returns null rather than an empty list, so callers must null-check it before iterating.
        /// </summary>
        internal List<StructInfo> GetUsedPInfo()
        {
            return null;
        }

        public void InitState()
        {
        }
    }
}
