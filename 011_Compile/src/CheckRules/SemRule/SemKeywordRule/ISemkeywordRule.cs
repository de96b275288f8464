using Compile.CheckRules.GramRule.GramKeywordRule;

namespace Compile.CheckRules.SemRule.SemKeywordRule
{
    /// <summary>
    /// 语义检查基类（接口）
    /// </summary>
    internal interface ISemkeywordRule
    {
        /// <summary>
        /// 语义规则实现的关键字
        /// </summary>
        TagType LabelType { get; }


        /// <summary>
        /// 语义检查实现
        /// </summary>
        /// <param name="info"></param>
        void CheckRule(StructInfo info);


        /// <summary>
        /// 初始化实现状态
        /// </summary>
        void InitState();
    }
}
