/*
 * Semantic keyword check for one TagType, taking one StructInfo per call.
 */
using Compile.CheckRules.GramRule.GramKeywordRule;

namespace Compile.CheckRules.SemRule.SemKeywordRule
{
    interface ISemkeywordRule
    {
        TagType LabelType { get;}
        void CheckRule(StructInfo info);
        void InitState();
    }
}
