using Compile.CheckRules.LexRule;
using Support.InstInfoNS;


namespace Compile.CheckRules.SemRule.SemLadRule
{
    /// <summary>
    /// ladder 语义规则接口
    /// </summary>
    internal interface ISemLadRule
    {
        /// <summary>
        /// 实现对应的语义规则的指令类型
        /// </summary>
        InstTypeEnum Tpye { get; }

        /// <summary>
        /// 检查规则
        /// 出错时会向外抛出异常
        /// </summary>
        /// <param name="colIndex">语义规则实现是当前指令的列索引</param>
        void CheckRule(int colIndex);
    }
}
